// Stand-in for the game's mod loader: only what the mod calls.
using System;
using StardewModdingAPI.Events;

namespace StardewModdingAPI
{
    public abstract class Mod
    {
        public abstract void Entry(IModHelper helper);
    }

    public interface IModHelper
    {
        ModHelper Events { get; }
    }

    public class ModHelper : IModHelper
    {
        /// <summary>
        /// Events and GameLoop return this same object, unlike SMAPI's separate event objects.
        /// </summary>
        public ModHelper Events => this;
        public ModHelper GameLoop => this;
        public event EventHandler<DayStartedEventArgs> DayStarted;

        public void StartDay()
        {
            DayStarted?.Invoke(this, new DayStartedEventArgs());
        }
    }
}

namespace StardewModdingAPI.Events
{
    public class DayStartedEventArgs : EventArgs
    {
    }
}
