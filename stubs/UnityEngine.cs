// Plain stand-in for the Unity engine: only the members this project calls.
using System.Collections.Generic;

namespace UnityEngine;

public class GameObject
{
    public static List<GameObject> scene = new();
    public Transform transform = new();
    public List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;
}

public class Component
{
    public GameObject gameObject;

    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        GameObject copy = new GameObject();
        copy.transform.position = position;
        foreach (Component component in original.components)
        {
            Component clone = (Component)component.MemberwiseClone();
            clone.gameObject = copy;
            copy.components.Add(clone);
        }
        // Only copies made here join scene; unlike Unity, objects created with new GameObject()
        // are never listed.
        GameObject.scene.Add(copy);
        return copy;
    }
}

public class MonoBehaviour : Component;

public class Rigidbody : Component
{
    public Vector3 force;

    /// <summary>
    /// Keeps only the last force given, where Unity accumulates forces on the body.
    /// </summary>
    public void AddRelativeForce(float x, float y, float z) => force = new Vector3(x, y, z);
}

public class Transform
{
    public Vector3 position;
}

public record struct Vector3(float x, float y, float z);

public struct Quaternion
{
    public static Quaternion identity;
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);

    public static float Range(float min, float max) => min + (float)System.Random.Shared.NextDouble() * (max - min);
}

public record WaitForSeconds(float seconds);
