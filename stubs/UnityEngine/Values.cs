// Stand-in for the Unity engine: vectors, Mathf and Random.
namespace UnityEngine;

public struct Vector2
{
    public float x;
    public float y;

    public Vector2(float x, float y)
    {
        this.x = x;
        this.y = y;
    }
}

public struct Vector3
{
    public float x;
    public float y;
    public float z;

    public Vector3(float x, float y, float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }

    public static Vector3 zero
    {
        get { return new Vector3(0f, 0f, 0f); }
    }

    public static Vector3 one
    {
        get { return new Vector3(1f, 1f, 1f); }
    }
}

public static class Mathf
{
    public static float Abs(float f)
    {
        return f < 0f ? -f : f;
    }

    public static float Lerp(float a, float b, float t)
    {
        if (t < 0f)
        {
            t = 0f;
        }
        else if (t > 1f)
        {
            t = 1f;
        }
        return a + (b - a) * t;
    }
}

public static class Random
{
    /// <summary>
    /// Always starts from seed 0, so results repeat until InitState is called; Unity seeds its
    /// generator differently on each start.
    /// </summary>
    private static System.Random generator = new System.Random(0);

    public static void InitState(int seed)
    {
        generator = new System.Random(seed);
    }

    public static int Range(int min, int max)
    {
        return max <= min ? min : generator.Next(min, max);
    }
}
