/*
 * Plots a piecewise response curve by placing 101 prefab instances at x = 0..100, each at a height
 * of the curve's output times 100. Each frame, Reposition first derives two knee thresholds and
 * their output values from kneeAngle, kneePos and kneeSize. It then samples GetValue at every
 * hundredth of the 0..1 input range. The curve runs straight from (0,0) to the lower knee point,
 * then through a knee segment that blends straight and smoothstep interpolation, then straight to
 * (1,1).
 */
using System.Collections.Generic;
using UnityEngine;

public class CurveTester : MonoBehaviour
{
    public GameObject prefab;
    public List<GameObject> objects;
    [Range(-1f, 1f)]
    public float kneeAngle;
    [Range(-1f, 1f)]
    public float kneePos;
    [Range(0f, 1f)]
    public float kneeSize;
    public float kneeMidpoint;
    public float bottomKneeThreshold;
    public float topKneeThreshold;
    public float bottomKneeValue;
    public float topKneeValue;

    private Vector2 leftControlMax;
    private Vector2 rightControlMin;

    /// <summary>
    /// Overwrites the inspector values of kneeAngle and kneeSize. It creates exactly 101 instances
    /// because Reposition indexes objects 0 through 100.
    /// </summary>
    private void Awake()
    {
        kneeAngle = -1;
        kneeSize = 0.5f;
        objects = new List<GameObject>();
        for(int i = 0; i <= 100; i++)
        {
            objects.Add(Instantiate(prefab));
        }
        Reposition();
    }

    private void Update()
    {
        Reposition();
    }

    private void Reposition()
    {
        CalcValues2();
        // From 0 to 100
        for(int i = 0; i <= 100; i++)
        {
            GameObject point = objects[i];
            float val = GetValue((float)i / 100);
            point.transform.position = new Vector3(i, val * 100, 0);
        }
    }

    /// <summary>
    /// Builds two control points from kneeSize and kneeAngle, then moves both thresholds and both
    /// values toward them by kneePos. Example with kneeSize 0.5 and kneePos 0: pipMax is 0.25 and
    /// kneePercentage is 0.5. With kneeAngle 0 the thresholds are 0.375 and 0.625 and the values
    /// equal them, giving the straight line y = x. With kneeAngle 1 the thresholds stay the same
    /// but both values are 0.5, giving a flat knee.
    /// </summary>
    private void CalcValues2()
    {
        float pipMax = Mathf.Lerp(0, 0.5f, kneeSize);

        if (kneeAngle > 0)
            leftControlMax = new Vector2(1 - pipMax, Mathf.Lerp(1 - pipMax, 1, kneeAngle));
        else
            leftControlMax = new Vector2(Mathf.Lerp(1 - pipMax, 1, -kneeAngle), 1 - pipMax);


        if (kneeAngle > 0)
            rightControlMin = new Vector2(pipMax, Mathf.Lerp(pipMax, 0, kneeAngle));
        else
            rightControlMin = new Vector2(Mathf.Lerp(pipMax, 0, -kneeAngle), pipMax);


        float kneePercentage = Mathf.InverseLerp(-1, 1, kneePos);
        bottomKneeThreshold = Mathf.Lerp(0, leftControlMax.x, kneePercentage);
        topKneeThreshold = Mathf.Lerp(rightControlMin.x, 1, kneePercentage);
        bottomKneeValue = Mathf.Lerp(0, leftControlMax.y, kneePercentage);
        topKneeValue = Mathf.Lerp(rightControlMin.y, 1, kneePercentage);
    }

    private void CalcValues()
    {
        float pipMax = Mathf.Lerp(0, 0.5f, kneeSize);

        kneeMidpoint = Mathf.InverseLerp(-1, 1, kneePos);
        kneeMidpoint = Mathf.Lerp(kneeMidpoint, 0.5f, kneeSize);

        float leftSmear;
        float rightSmear;

        if(kneeAngle > 0)
        {
            leftSmear = pipMax;
            rightSmear = Mathf.Lerp(pipMax, 0, kneeAngle);
        }
        else
        {
            float absAngle = Mathf.InverseLerp(0, -1, kneeAngle);
            leftSmear = Mathf.Lerp(pipMax, 0, absAngle);
            rightSmear = pipMax;
        }

        bottomKneeThreshold = kneeMidpoint - leftSmear;
        bottomKneeThreshold = Mathf.Lerp(0, bottomKneeThreshold, kneePos + 1);

        topKneeThreshold = kneeMidpoint + leftSmear;
        topKneeThreshold = Mathf.Lerp(topKneeThreshold, 1, kneePos);

        bottomKneeValue = Mathf.Clamp01(kneeMidpoint - rightSmear);
        bottomKneeValue = Mathf.Lerp(0, bottomKneeValue, kneePos + 1);

        topKneeValue = Mathf.Clamp01(kneeMidpoint + rightSmear);
        topKneeValue = Mathf.Lerp(topKneeValue, 1, kneePos);
    }

    /// <summary>
    /// Inputs below bottomKneeThreshold and inputs at or above topKneeThreshold map linearly toward
    /// the end points. Inside the knee, the straight and smoothstep paths are blended by the
    /// absolute knee angle.
    /// </summary>
    private float GetValue(float input)
    {
        float result = input;
        if (input < bottomKneeThreshold)
            result = Mathf.Lerp(0, bottomKneeValue, Mathf.InverseLerp(0, bottomKneeThreshold, input));
        else if (input < topKneeThreshold)
        {
            float kneeEnd = Mathf.InverseLerp(bottomKneeThreshold, topKneeThreshold, input);
            float smooth = Mathf.SmoothStep(bottomKneeValue, topKneeValue, kneeEnd);
            float lin = Mathf.Lerp(bottomKneeValue, topKneeValue, kneeEnd);
            if (kneeAngle == 0)
                result = lin;
            else
                result = Mathf.Lerp(lin, smooth, Mathf.Abs(kneeAngle));
        }
        else
            result = Mathf.Lerp(topKneeValue, 1, Mathf.InverseLerp(topKneeThreshold, 1, input));

        return result;
    }

    /// <summary>
    /// Returns a lerp by 2p minus smoothstep(p), which mirrors the smoothstep curve about the line
    /// y = p. For p 0.25 the factor is 0.34375, and Mathf.Lerp clamps it to 0..1.
    /// </summary>
    private float InvSmooth(float from, float to, float p)
    {
        return Mathf.Lerp(from, to, p + (p - p*p*(3f - 2f*p)));
    }

}
