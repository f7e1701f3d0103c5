// A stand-in for the Unity engine: a material that keeps its shader's colour properties. Only the
// members that this project calls.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// A material asset. Renderers share it, so a colour set on it reaches all of them.
    /// </summary>
    public class Material : Object
    {
        private readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();

        public Material(Shader shader)
        {
        }

        /// <summary>
        /// Stores the colour under the shader property's name.
        /// </summary>
        public void SetColor(string name, Color value)
        {
            colors[name] = value;
        }

        /// <summary>
        /// The colour stored under the property's name, or clear black when none is.
        /// </summary>
        public Color GetColor(string name)
        {
            Color value;
            colors.TryGetValue(name, out value);
            return value;
        }
    }

    /// <summary>
    /// A shader, known by its name.
    /// </summary>
    public class Shader : Object
    {
        public static Shader Find(string name)
        {
            return new Shader { name = name };
        }
    }
}
