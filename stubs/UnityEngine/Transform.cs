// Stand-in for the Unity engine's Transform: the hierarchy, position and rotation (no scale).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine;

public class Transform : Component, IEnumerable
{
    Transform parentTransform;
    internal readonly List<Transform> children = new List<Transform>();

    public Vector3 localPosition { get; set; }
    public Quaternion localRotation { get; set; } = Quaternion.identity;

    public Transform parent
    {
        get => parentTransform;
        // Setting parent here keeps the local position and rotation, so the world pose moves;
        // Unity's parent setter keeps the world pose instead.
        set
        {
            parentTransform?.children.Remove(this);
            parentTransform = value;
            value?.children.Add(this);
        }
    }

    public Vector3 position
    {
        get => parent ? parent.position + parent.rotation * localPosition : localPosition;
        set => localPosition = parent ? Quaternion.Inverse(parent.rotation) * (value - parent.position) : value;
    }

    public Quaternion rotation
    {
        get => parent ? parent.rotation * localRotation : localRotation;
        set => localRotation = parent ? Quaternion.Inverse(parent.rotation) * value : value;
    }

    public Vector3 forward => rotation * Vector3.forward;
    public Vector3 right => rotation * Vector3.right;

    /// <summary>
    /// Turns about the axis in local space, as the engine's default does.
    /// </summary>
    public void Rotate(Vector3 axis, float angle)
    {
        localRotation = localRotation * Quaternion.AngleAxis(angle, axis);
    }

    public Transform GetChild(int index)
    {
        return children[index];
    }

    public IEnumerator GetEnumerator()
    {
        return children.GetEnumerator();
    }
}
