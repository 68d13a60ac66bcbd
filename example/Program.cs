/*
 * Builds a scene around a texture1 component, runs its Start, then presses the buttons named on
 * the command line and prints the scene's visible state after each one. State condenses that scene
 * into one comparable line, which Main and the tests both use.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Plays the engine's part: builds the scene as its scene file would, sends Start, presses each named button.
public static class Program
{
    public static texture1 BuildScene()
    {
        var background = new GameObject("Background");
        background.AddComponent<Renderer>();
        var select = background.AddComponent<texture1>();
        select.materials = new[] { "Default", "King", "Nina", "Law" }.Select(name => new Material { name = name }).ToArray();
        select.lawGlow = Glow("LawGlow");
        select.kingGlow = Glow("KingGlow");
        select.NinaGlow = Glow("NinaGlow");
        select.law = new GameObject("Law");
        select.king = new GameObject("King");
        select.nina = new GameObject("Nina");
        typeof(texture1).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(select, null);
        return select;
    }

    public static string State(texture1 select)
    {
        // Glows with an enabled Image come first and active characters second, each in Law, King,
        // Nina order, so a state with only Law selected reads "Law: LawGlow Law".
        var shown = new[] { select.lawGlow, select.kingGlow, select.NinaGlow }.Where(glow => glow.GetComponent<Image>().enabled)
            .Concat(new[] { select.law, select.king, select.nina }.Where(character => character.activeSelf));
        return select.GetComponent<Renderer>().sharedMaterial.name + ": " + string.Join(" ", shown.Select(shownObject => shownObject.name));
    }

    private static GameObject Glow(string name)
    {
        var glow = new GameObject(name);
        glow.AddComponent<Image>();
        return glow;
    }

    public static void Main(string[] args)
    {
        var select = BuildScene();
        Console.WriteLine("Start " + State(select));
        foreach (var button in args)
        {
            // An argument of "King" calls the public KingButton; an unknown name makes GetMethod
            // return null, so Invoke throws.
            typeof(texture1).GetMethod(button + "Button").Invoke(select, null);
            Console.WriteLine(button + " " + State(select));
        }
    }
}
