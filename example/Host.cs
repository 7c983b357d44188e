#:project ../src/MilitaryTime.csproj
// Plays the mod loader's part: loads the mod, starts a day, runs the game.
using Alriro.Mods.MilitaryTime;
using StardewModdingAPI;
using StardewValley;

var game = new Game1();
Game1.timeOfDay = int.Parse(args[0]);
var helper = new ModHelper();
new ModEntry().Entry(helper);
helper.StartDay();
game.Run();
