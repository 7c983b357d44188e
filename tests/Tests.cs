/*
 * Runs the mod on the stub game at time 2530, fires the day start twice, draws each on-screen menu
 * and reads five back-buffer pixels, expecting one added menu and the text 01:30.
 */
#:project ../src/MilitaryTime.csproj
#:package xunit.v3@3.2.2
using Alriro.Mods.MilitaryTime;
using Microsoft.Xna.Framework;
using StardewModdingAPI;
using StardewValley;
using Xunit;

public class ClockTests
{
    [Fact]
    public void DrawsOneClockWithTheWrappedTime()
    {
        var game = new Game1();
        // Each glyph pixel's red channel holds its character code, so drawn pixels read back as
        // the text.
        Game1.dialogueFont.Texture.SetData("0123456789:".Select(c => new Color(c, 0, 0)).ToArray());
        Game1.timeOfDay = 2530;
        var helper = new ModHelper();
        new ModEntry().Entry(helper);
        helper.StartDay();
        helper.StartDay();
        Game1.spriteBatch.Begin();
        foreach (var menu in Game1.onScreenMenus)
        {
            menu.draw(Game1.spriteBatch);
        }
        Game1.spriteBatch.End();
        var pixels = new Color[5];
        game.GraphicsDevice.GetBackBufferData(new Rectangle(175, 133, 5, 1), pixels, 0, 5);
        Assert.Equal(2, Game1.onScreenMenus.Count);
        Assert.Equal("01:30", new string(pixels.Select(p => (char)p.R).ToArray()));
    }
}
