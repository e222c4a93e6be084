/*
 * Unity component whose Start method has an empty body, so attaching it changes nothing.
 */
using UnityEngine;

public class AvoidanceTester : MonoBehaviour
{
    private void Start()
    {

    }
}
