/*
 * Builds one server data set in memory, writes it to the file given as the only argument with a
 * ServerDataSerializer, reads the file back into a fresh ServerDataData and prints a summary. Some
 * objects are shared on purpose: the two money types are both list entries and price keys, and the
 * village is both a location and the forest's OpenAfter. The printout shows the counts, prices,
 * location link, bots, settings, hint and skill as they were loaded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Plugins.GameCode.Data;
using ServerData;

/// <summary>
/// Saves a small server data set to the file named on the command line with ServerDataSerializer,
/// loads it back into a new object and prints what it loaded.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        // Any argument count other than one prints the usage line to standard error and exits with
        // 2 rather than 0.
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: ServerDataExample FILE");
            return 2;
        }

        // gold and crystals are reused below as SellPrice keys; MoneyType defines no equality of
        // its own, so a key matches only that same object.
        MoneyType gold = new MoneyType { Id = 1, Title = "Gold", Code = 100 };
        MoneyType crystals = new MoneyType { Id = 2, Title = "Crystals", Code = 200 };
        // Skill.TypeE declares no members, so a cast is the only way to make a value of it.
        Skill strength = new Skill { Id = 7, Title = "Strength", Type = (Skill.TypeE)3 };
        LocationProxy village = new LocationProxy { Id = 1, Title = "Village" };
        ServerDataData data = new ServerDataData
        {
            Version = 42,
            MoneyTypesData = new List<MoneyType> { gold, crystals },
            ItemsData = new List<ItemProxy>
            {
                new ItemProxy
                {
                    Id = 10, Title = "Iron helm", Slot = new Slot { Id = 1, Title = "Head", SlotId = Slot.TypeE.HELM },
                    SellPrice = new Dictionary<MoneyType, int> { [gold] = 150, [crystals] = 2 },
                },
                new ItemProxy { Id = 11, Title = "Ring of ice", SellPrice = new Dictionary<MoneyType, int> { [crystals] = 9 } },
            },
            LocationsData = new List<LocationProxy>
            {
                village,
                new LocationProxy
                {
                    Id = 2, Title = "Dark forest", OpenAfter = village,
                    Bots = new[]
                    {
                        new BotLocationInfoProxy { Level = 3, Bot = new BotInfoProxy { Id = 5, Title = "Wolf", _magicImmunity = new[] { MagicTypeE.DEBUFF } } },
                        new BotLocationInfoProxy { Level = 5, IsBoss = true, Bot = new BotInfoProxy { Id = 6, Title = "Troll" } },
                    },
                },
            },
            SettingsData = new SettingsProxy { TurnTime = 7.5f, ShowFps = true },
            HintsData = new Dictionary<string, HintData> { ["first-battle"] = new HintData { Name = "Battle", Text = "Match three to attack." } },
            SkillsData = new Dictionary<string, Skill> { ["strength"] = strength },
        };

        ServerDataSerializer model = new ServerDataSerializer();
        // File.Create replaces any existing file, and the using block closes it before the file is
        // opened again for reading.
        using (FileStream file = File.Create(args[0]))
        {
            model.Serialize(file, data);
        }
        ServerDataData loaded;
        using (FileStream file = File.OpenRead(args[0]))
        {
            // Null takes the place where the tests pass an object to load into, so the result here
            // is whatever Deserialize returns, cast to ServerDataData.
            loaded = (ServerDataData)model.Deserialize(file, null, typeof(ServerDataData));
        }

        // The length is read after both streams are closed, so it counts every byte that was
        // written.
        Console.WriteLine($"Saved {new FileInfo(args[0]).Length} bytes to {args[0]} and loaded version {loaded.Version}:");
        Console.WriteLine($"  money types: {loaded.MoneyTypesData.Count}, items: {loaded.ItemsData.Count}, locations: {loaded.LocationsData.Count}, hints: {loaded.HintsData.Count}, skills: {loaded.SkillsData.Count}");
        foreach (ItemProxy item in loaded.ItemsData)
        {
            List<string> prices = new List<string>();
            foreach (KeyValuePair<MoneyType, int> price in item.SellPrice) prices.Add(price.Value + " " + price.Key.Title);
            Console.WriteLine($"  item {item.Id} {item.Title}: {string.Join(", ", prices)}");
        }
        // Index 1 is the forest, the second location saved; its OpenAfter and both bots were set
        // before saving, which is what these lookups rely on.
        LocationProxy forest = loaded.LocationsData[1];
        Console.WriteLine($"  {forest.Title} opens after {forest.OpenAfter.Title}; bots: {forest.Bots[0].Bot.Title} (level {forest.Bots[0].Level}), {forest.Bots[1].Bot.Title} (level {forest.Bots[1].Level}, boss)");
        // FallingStarCooldown is never assigned above, so this prints the value SettingsProxy
        // gives it without an assignment.
        Console.WriteLine($"  settings: turn time {loaded.SettingsData.TurnTime}, falling star cooldown {loaded.SettingsData.FallingStarCooldown}");
        Console.WriteLine($"  hint: {loaded.HintsData["first-battle"].Text}; skill: {loaded.SkillsData["strength"].Title}");
        return 0;
    }
}
