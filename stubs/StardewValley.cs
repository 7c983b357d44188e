// Stand-in for the game: only what the mod calls, with blank art.
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using StardewValley.Menus;

namespace StardewValley
{
    public class Game1 : Game
    {
        public static int timeOfDay;
        public static List<IClickableMenu> onScreenMenus;
        public static SpriteFont dialogueFont;
        public static Texture2D mouseCursors;
        public static Color textColor = Color.White;
        public static SpriteBatch spriteBatch;

        public Game1()
        {
            ((IGraphicsDeviceManager)new GraphicsDeviceManager(this)).CreateDevice();
            spriteBatch = new SpriteBatch(GraphicsDevice);
            mouseCursors = new Texture2D(GraphicsDevice, 1, 1);
            mouseCursors.SetData(new[] { Color.White });
            var glyphs = new List<Rectangle>();
            var cropping = new List<Rectangle>();
            var kerning = new List<Vector3>();
            for (int i = 0; i < 11; i++)
            {
                glyphs.Add(new Rectangle(i, 0, 1, 1));
                cropping.Add(Rectangle.Empty);
                kerning.Add(new Vector3(0, 1, 0));
            }
            // Each character is a one-pixel glyph advancing one pixel, unlike the game's loaded
            // dialogue font.
            dialogueFont = new SpriteFont(new Texture2D(GraphicsDevice, 11, 1), glyphs, cropping, new List<char>("0123456789:"), 1, 0, kerning, null);
            onScreenMenus = new List<IClickableMenu> { new DayTimeMoneyBox() };
        }

        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.CornflowerBlue);
            spriteBatch.Begin();
            foreach (var menu in onScreenMenus)
            {
                menu.draw(spriteBatch);
            }
            spriteBatch.End();
        }
    }

    public static class Utility
    {
        /// <summary>
        /// Draws the text once, ignoring scale, depth and every shadow argument, unlike the game,
        /// which also draws offset shadow copies.
        /// </summary>
        public static void drawTextWithShadow(SpriteBatch b, string text, SpriteFont font, Vector2 position, Color color, float scale, float layerDepth, int horizontalShadowOffset, int verticalShadowOffset, float shadowIntensity, int numShadows)
        {
            b.DrawString(font, text, position, color);
        }
    }
}

namespace StardewValley.Menus
{
    public class IClickableMenu
    {
        public virtual void receiveRightClick(int x, int y, bool playSound = true)
        {
        }

        public virtual void draw(SpriteBatch b)
        {
        }
    }

    public class DayTimeMoneyBox : IClickableMenu
    {
        public Vector2 position;
    }
}
