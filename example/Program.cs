using System;
using System.Linq;
using EVP;
using UnityEngine;

/// <summary>
/// Does the host's part of a level load: picks the level from the command line in place of the
/// level select button, makes the scene that the editor would hold, wakes it as the engine does and
/// prints what the wake did.
/// </summary>
public static class Program
{
    /// <summary>
    /// Makes the level scene with the given number of layout prefabs, 8 city prefabs, 8 white
    /// materials and an inactive traffic spawner, and a level_secimi wired to them on an inactive
    /// GameObject, so that it has not woken yet.
    /// </summary>
    public static level_secimi MakeScene(int levels)
    {
        GameObject host = new GameObject("level_secimi");
        host.SetActive(false);
        level_secimi level = host.AddComponent<level_secimi>();
        level.lvl = new GameObject[levels];
        for (int i = 0; i < levels; i++)
            level.lvl[i] = new GameObject("level " + (i + 1));
        level.city = new GameObject[8];
        level.c_color = new Material[8];
        for (int i = 0; i < 8; i++) {
            level.city[i] = new GameObject("city " + i);
            level.c_color[i] = new Material(Shader.Find("Standard")) { name = "c_color " + i };
            level.c_color[i].SetColor("_DiffuseColor", Color.white);
        }
        level.t_spawner = new GameObject("traffic spawner");
        level.t_spawner.SetActive(false);
        return level;
    }

    /// <summary>
    /// Switches the level's GameObject on, which wakes it, and returns the objects that the wake
    /// placed in the scene.
    /// </summary>
    public static GameObject[] Wake(level_secimi level)
    {
        GameObject[] before = UnityEngine.Object.FindObjectsOfType<GameObject>(true);
        level.gameObject.SetActive(true);
        return UnityEngine.Object.FindObjectsOfType<GameObject>(true).Except(before).ToArray();
    }

    static void Main(string[] args)
    {
        LevelsButton.LevelIndex = int.Parse(args[0]);
        level_secimi level = MakeScene(60);
        GameObject[] placed = Wake(level);
        if (placed.Length == 0)
            Console.WriteLine("nothing placed");
        foreach (GameObject placedObject in placed)
            Console.WriteLine("placed " + placedObject.name + " at " + placedObject.transform.position);
        foreach (Material material in level.c_color)
            Console.WriteLine(material.name + " _DiffuseColor " + material.GetColor("_DiffuseColor"));
        Console.WriteLine("traffic spawner active: " + level.t_spawner.activeSelf);
    }
}
