/*
 * Drives CurveTester through Awake and Update by hand. The tests check the 101 plotted points of
 * the default curve, that a kneeAngle change made after Awake shows on the next frame, and that
 * Awake without a prefab throws.
 */
using System;
using UnityEngine;
using Xunit;

// Time.deltaTime is static and Debug.Log writes to the console, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CurveTesterTests
{
    [Fact]
    public void FirstFramePlotsTheKneeCurveOfTheAwakeDefaults()
    {
        GameObject host = new GameObject();
        CurveTester curve = host.AddComponent<CurveTester>();
        curve.prefab = new GameObject();

        host.SendMessage("Awake");
        host.SendMessage("Update");

        // Points cover x = 0 to 100 inclusive, one per integer, with point i at x = i.
        Assert.Equal(101, curve.objects.Count);
        for (int i = 0; i <= 100; i++)
            Assert.Equal(i, curve.objects[i].transform.position.x);
        // The default curve at x = 0, 25, 50, 75 and 100, compared to three decimals; 18.75 and
        // 81.25 mirror each other about (50, 50).
        float[] expected = { 0f, 18.75f, 62.5f, 81.25f, 100f };
        for (int k = 0; k < expected.Length; k++)
            Assert.Equal(expected[k], curve.objects[k * 25].transform.position.y, 3);
    }

    [Fact]
    public void SliderChangeAfterAwakeShowsOnTheNextFrame()
    {
        GameObject host = new GameObject();
        CurveTester curve = host.AddComponent<CurveTester>();
        curve.prefab = new GameObject();
        host.SendMessage("Awake");

        // A positive angle takes the other control branch; the knee then spans 0.375..0.625.
        curve.kneeAngle = 0.5f;
        host.SendMessage("Update");

        // With kneeAngle 0.5 the quarter points move to 29.1667 and 70.8333, still mirrored about
        // the unchanged midpoint of 50.
        Assert.Equal(29.1667f, curve.objects[25].transform.position.y, 3);
        Assert.Equal(50f, curve.objects[50].transform.position.y, 3);
        Assert.Equal(70.8333f, curve.objects[75].transform.position.y, 3);
    }

    [Fact]
    public void AwakeWithoutPrefabThrows()
    {
        GameObject host = new GameObject();
        host.AddComponent<CurveTester>();

        // SendMessage invokes with DoNotWrapExceptions, so Instantiate's ArgumentException for the
        // null prefab arrives as itself, not wrapped in a TargetInvocationException.
        Assert.Throws<ArgumentException>(() => host.SendMessage("Awake"));
    }
}
