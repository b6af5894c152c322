/*
 * Checks the serializer's main jobs through Sample's shared model: the field layout of a saved
 * ServerDataData, a full round trip, loading into an existing object, saving and deep-copying each
 * listed type alone, and the exceptions for input it cannot handle. Records come from
 * Sample.Filled, so every member differs from its initial value and a member that is lost or
 * swapped shows up in AssertSame.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Assets.Plugins.GameCode.Data;
using ProtoBuf;
using ServerData;
using Xunit;
using static Sample;

/// <summary>One test a job of shared/JOBS.md, through the model's public calls.</summary>
public class JobTests
{
    /// <summary>
    /// Rows for the J4 and J5 theories, one type each: every record, both ObjectProxy subtypes, the
    /// enums, and each dictionary entry type both as KeyValuePair and as KeyValuePairSurrogate.
    /// </summary>
    public static IEnumerable<object[]> KnownTypes() => new List<Type>
    {
        typeof(IntObjectProxy), typeof(StringObjectProxy), typeof(ServerDataData), typeof(AchievementProxy), typeof(BonusProxy),
        typeof(BotInfoProxy), typeof(BotLocationInfoProxy), typeof(ConditionProxy), typeof(DropElementProxy), typeof(ObjectProxy),
        typeof(ItemProxy), typeof(MoneyType), typeof(ServerColor), typeof(LocationProxy), typeof(PersDataProxy), typeof(RectProxy),
        typeof(SettingsProxy), typeof(ShopGoodProxy), typeof(SpellProxy), typeof(StorylineDialogProxy), typeof(Vector2Proxy),
        typeof(Vector3Proxy), typeof(BankItem), typeof(BattleParams), typeof(BotLevelProxy), typeof(ChestProxy), typeof(Fatality),
        typeof(KeyValuePairSurrogate<string, HintData>), typeof(KeyValuePair<string, HintData>), typeof(LevelData), typeof(Npc),
        typeof(KeyValuePairSurrogate<string, string>), typeof(KeyValuePair<string, string>),
        typeof(KeyValuePairSurrogate<string, Skill>), typeof(KeyValuePair<string, Skill>), typeof(Slot), typeof(Subtitle),
        typeof(KeyValuePairSurrogate<string, ObjectProxy>), typeof(KeyValuePair<string, ObjectProxy>), typeof(MagicTypeE),
        typeof(KeyValuePairSurrogate<MoneyType, int>), typeof(KeyValuePair<MoneyType, int>), typeof(SkillInfo),
        typeof(ChestLocationInfoProxy), typeof(MobRespProb), typeof(DialogPhrase), typeof(HintData), typeof(Skill),
        typeof(Slot.TypeE), typeof(Skill.TypeE),
    }.ConvertAll(type => new object[] { type });

    [Fact]
    public void J1_SavesEverySectionUnderItsOwnField()
    {
        byte[] bytes = Save(Filled<ServerDataData>());

        ProtoReader reader = ProtoReader.Create(new MemoryStream(bytes), null, null);
        SortedSet<int> fields = new SortedSet<int>();
        int field;
        // ReadFieldHeader returns 0 once the input ends, and SkipField is needed to step past each
        // value before the next header can be read.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            fields.Add(field);
            reader.SkipField();
        }
        // Expects exactly field 1 and then 10, 20 and so on up to 270; a list writes its field
        // once per element, but the SortedSet keeps each number once, and the 27 multiples of ten
        // match the 27 sections Filled sets.
        Assert.Equal(new[] { 1 }.Concat(Enumerable.Range(1, 27).Select(i => i * 10)), fields);
    }

    [Fact]
    public void J2_LoadsWhatWasSaved()
    {
        ServerDataData data = Filled<ServerDataData>();

        AssertSame(data, Load<ServerDataData>(Save(data)));
    }

    [Fact]
    public void J3_LoadsIntoAnExistingObject()
    {
        ServerDataData existing = Filled<ServerDataData>(), incoming = Filled<ServerDataData>();
        // Expected results are built before loading because loading changes existing: lists and
        // arrays should end with existing's entries followed by incoming's.
        List<ItemProxy> items = existing.ItemsData.Concat(incoming.ItemsData).ToList();
        MobRespProb[] probs = existing.SettingsData.MobsRespawnProbs.Concat(incoming.SettingsData.MobsRespawnProbs).ToArray();
        // ToDictionary would throw on a repeated key; Sample never reuses a string, so the two
        // hint sets have distinct keys.
        Dictionary<string, HintData> hints = existing.HintsData.Concat(incoming.HintsData).ToDictionary(p => p.Key, p => p.Value);

        // Scalars such as Version and TurnTime should take incoming's values, while existing's
        // SettingsData is merged into, which is why its MobsRespawnProbs array holds both sets.
        ServerDataData loaded = (ServerDataData)Load(Save(incoming), typeof(ServerDataData), existing);

        Assert.Same(existing, loaded);
        Assert.Equal(incoming.Version, loaded.Version);
        Assert.Equal(incoming.SettingsData.TurnTime, loaded.SettingsData.TurnTime);
        AssertSame(items, loaded.ItemsData);
        AssertSame(probs, loaded.SettingsData.MobsRespawnProbs);
        AssertSame(hints, loaded.HintsData);
    }

    [Theory, MemberData(nameof(KnownTypes))]
    public void J4_SavesAndLoadsEachRecordTypeOnItsOwn(Type type)
    {
        object record = Filled(type);

        AssertSame(record, Load(Save(record), type));
    }

    [Theory, MemberData(nameof(KnownTypes))]
    public void J5_CopiesEachRecordType(Type type)
    {
        object record = Filled(type);

        object copy = Model.DeepClone(record);

        AssertSame(record, copy);
        // For value types only equality is checked, since the record and its copy are separate
        // boxes anyway.
        Assert.True(type.IsValueType || !ReferenceEquals(record, copy));
    }

    /// <summary>
    /// A subtype the model does not list, used to check that saving a list holding it throws.
    /// </summary>
    class DerivedItem : ItemProxy { }

    [Fact]
    public void J6_RefusesWhatItCannotEncodeOrDecode()
    {
        // 19 is the gap in Slot.TypeE between TALISMAN and SOUL_BUFF_1, so there is no value to
        // write.
        Assert.Throws<ProtoException>(() => Save(new Slot { SlotId = (Slot.TypeE)19 }));
        Assert.Throws<InvalidOperationException>(() => Save(new ServerDataData { ItemsData = new List<ItemProxy> { new DerivedItem() } }));
        // Two copies of a message back to back read as one merged message, so key "a" arrives
        // twice and the dictionary throws ArgumentException.
        byte[] twice = Save(new ServerDataData { PhrasesData = new Dictionary<string, string> { ["a"] = "1" } });
        Assert.Throws<ArgumentException>(() => Load<ServerDataData>(twice.Concat(twice).ToArray()));
        byte[] whole = Save(Filled<ServerDataData>());
        // Dropping the last three bytes cuts a value short, which should end in
        // EndOfStreamException rather than a partly filled result.
        Assert.Throws<EndOfStreamException>(() => Load<ServerDataData>(whole.Take(whole.Length - 3).ToArray()));
    }
}
