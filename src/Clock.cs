/*
 * Draws a 24-hour time readout over the game's day-time box, painting a panel from the cursor
 * sheet and centring the formatted time at offsets from the box's position.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using StardewValley;
using StardewValley.Menus;

namespace Alriro.Mods.MilitaryTime
{
    class Clock : IClickableMenu
    {
        private readonly DayTimeMoneyBox TimeBox;
        /// <summary>
        /// Drawn at scale 4, this 40 by 9 region of the cursor sheet covers 160 by 36 pixels.
        /// </summary>
        private readonly Rectangle SourceRect = new Rectangle(360, 460, 40, 9);

        public Clock(DayTimeMoneyBox timeBox)
        {
            TimeBox = timeBox;
        }

        public override void receiveRightClick(int x, int y, bool playSound = true)
        {
        }

        public override void draw(SpriteBatch spriteBatch)
        {
            // The modulo wraps times past midnight: 2530 becomes 130, padded to 0130, then shown
            // as 01:30.
            string time = (Game1.timeOfDay % 2400).ToString("0000");
            time = $"{time.Substring(0, 2)}:{time.Substring(2, 2)}";

            Vector2 basePos = TimeBox.position + new Vector2(-20, -9);
            Vector2 timePanel = TimeBox.position + new Vector2(108, 115);

            Vector2 timeSize = Game1.dialogueFont.MeasureString(time);
            // Centre point taken from the source rectangle: 360*0.55 = 198 across and 460*0.31 =
            // 142.6 down, less half the text size.
            Vector2 clockCenter = new Vector2((float)(SourceRect.X * 0.55 - (timeSize.X / 2)), (float)(SourceRect.Y * 0.31 - (timeSize.Y / 2)));

            //new clock background
            spriteBatch.Draw(Game1.mouseCursors, timePanel, SourceRect, Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0.9f);
            
            //new time
            Utility.drawTextWithShadow(spriteBatch, time, Game1.dialogueFont, basePos + clockCenter, Game1.textColor, 1f, -1f, -1, -1, 1f, 3);
        }
    }
}
