/*
 * Checks through Program's state line that Start enables the renderer and shows Default with all
 * characters, and that each button press leaves only its own glow, character and material shown.
 */
using UnityEngine;
using Xunit;

public class Texture1Tests
{
    [Fact]
    public void StartShowsDefaultBackgroundAndNoGlow()
    {
        var select = Program.BuildScene();
        Assert.True(select.GetComponent<Renderer>().enabled);
        Assert.Equal("Default: Law King Nina", Program.State(select));
    }

    [Fact]
    public void EachButtonShowsOnlyItsCharacterGlowAndMaterial()
    {
        var select = Program.BuildScene();
        select.LawButton();
        Assert.Equal("Law: LawGlow Law", Program.State(select));
        select.KingButton();
        Assert.Equal("King: KingGlow King", Program.State(select));
        select.NinaButton();
        Assert.Equal("Nina: NinaGlow Nina", Program.State(select));
    }
}
