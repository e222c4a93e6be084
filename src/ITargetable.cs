/*
 * Requires a readable and writable integer targetID on the implementer.
 */
using UnityEngine;

public interface ITargetable{
	int targetID { get; set; }
}
