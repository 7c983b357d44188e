/*
 * Adds a Clock to the on-screen menus at each day start, tied to the first day-time box found
 * there.
 */
using StardewModdingAPI;
using StardewModdingAPI.Events;
using StardewValley;
using System.Linq;

namespace Alriro.Mods.MilitaryTime
{
    public class ModEntry : Mod
    {
        public override void Entry(IModHelper helper)
        {
            helper.Events.GameLoop.DayStarted += OnDayStarted;
        }

        private void OnDayStarted(object sender, DayStartedEventArgs e)
        {
            // Without this check, every new day would add another Clock.
            var isDisplayed = Game1.onScreenMenus.OfType<Clock>().Any();
            if (!isDisplayed)
            {
                // First throws if no DayTimeMoneyBox is on screen.
                var dayTimeBox = Game1.onScreenMenus.OfType<StardewValley.Menus.DayTimeMoneyBox>().First();
                Game1.onScreenMenus.Add(new Clock(dayTimeBox));
            }
        }

    }
}
