// Stand-in for the Unity engine's Material: named colours and textures, nothing drawn.
using System.Collections.Generic;

namespace UnityEngine;

public class Material : Object
{
    readonly Dictionary<string, object> properties = new Dictionary<string, object>();

    public void SetColor(string name, Color color)
    {
        properties[name] = color;
    }

    public Color GetColor(string name)
    {
        return properties.TryGetValue(name, out object color) ? (Color)color : new Color();
    }

    public void SetTexture(string name, Texture texture)
    {
        properties[name] = texture;
    }
}
