/*
 * Pins down the smaller rules the jobs depend on: which types the model accepts, how ObjectProxy
 * subtypes are encoded, repeated dictionary keys, members at their initial values, null array
 * elements, packed and unpacked magic immunities, merging into an existing record, and enum values
 * with no member. Several tests compare exact bytes, so they fix the wire layout as well as the
 * round trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Assets.Plugins.GameCode.Data;
using ProtoBuf;
using ServerData;
using Xunit;
using static Sample;

/// <summary>The rules that the jobs rest on, where a slip would give a wrong result.</summary>
public class RuleTests
{
    [Fact]
    public void KeyTableRefusesATypeItDoesNotList()
    {
        // StringBuilder stands for any type outside the model's list, for which CanSerialize must
        // answer false.
        Assert.False(Model.CanSerialize(typeof(StringBuilder)));
    }

    /// <summary>
    /// A subtype the model does not know, so saving it should throw.
    /// </summary>
    class OtherProxy : ObjectProxy { }

    [Fact]
    public void ObjectProxySubtypesTravelThroughObjectProxysEntry()
    {
        // 0xA2 0x06 is the varint 802, field 100 with wire type 2: an IntObjectProxy travels
        // inside field 100 of its base, and the 0x08 5 within it is field 1 holding 5.
        Assert.Equal(new byte[] { 0xA2, 0x06, 2, 0x08, 5 }, Save(new IntObjectProxy { Payload = 5 }));
        // 0xC2 0x0C is the varint 1602, field 200 with wire type 2; inside it, 0x0A 1 'x' is field
        // 1 as a one-byte string.
        Assert.Equal(new byte[] { 0xC2, 0x0C, 3, 0x0A, 1, (byte)'x' }, Save(new StringObjectProxy { Payload = "x" }));
        // A plain ObjectProxy has nothing to write, and empty input loads as the base type rather
        // than a subtype.
        Assert.Empty(Save(new ObjectProxy()));
        Assert.IsType<ObjectProxy>(Load(new byte[0], typeof(ObjectProxy)));
        Assert.Throws<InvalidOperationException>(() => Save(new OtherProxy()));
    }

    [Fact]
    public void KeyThatRepeatsInAStringKeyedDictionaryThrows()
    {
        Skill skill = new Skill { Id = 1 };
        ObjectProxy proxy = new IntObjectProxy { Payload = 1 };
        object[] records =
        {
            new ServerDataData { HintsData = new Dictionary<string, HintData> { ["a"] = new HintData { Text = "t" } } },
            new ServerDataData { SkillsData = new Dictionary<string, Skill> { ["a"] = skill } },
            new AchievementProxy { Condition = new Dictionary<string, ObjectProxy> { ["a"] = proxy } },
            new ConditionProxy { Params = new Dictionary<string, ObjectProxy> { ["a"] = proxy } },
        };
        // Each record holds one string-keyed dictionary with key "a"; its bytes twice over merge
        // into one message that adds "a" a second time.
        foreach (object record in records)
        {
            byte[] once = Save(record);
            Assert.Throws<ArgumentException>(() => Load(once.Concat(once).ToArray(), record.GetType()));
        }
    }

    /// <summary>
    /// Types with members whose initial values are not zero or null; among the shown types these
    /// are -1, 1, "1", "" and the BattleParams numbers.
    /// </summary>
    public static IEnumerable<object[]> TypesWithInitialValues() => new List<Type>
    {
        typeof(AchievementProxy), typeof(BotInfoProxy), typeof(ConditionProxy), typeof(LocationProxy), typeof(PersDataProxy),
        typeof(SettingsProxy), typeof(BotLevelProxy), typeof(BankItem), typeof(BattleParams), typeof(DialogPhrase),
    }.ConvertAll(type => new object[] { type });

    [Theory, MemberData(nameof(TypesWithInitialValues))]
    public void MembersAtTheirInitialValuesAreLeftOutAndComeBack(Type type)
    {
        object fresh = Activator.CreateInstance(type);

        // A fresh object must save to no bytes, so each initial value counts as the default that
        // is left out.
        Assert.Empty(Save(fresh));
        // Empty input must give the initial values back rather than zeros, so loading has to start
        // from an object that already holds them.
        AssertSame(fresh, Load(new byte[0], type));
    }

    [Fact]
    public void ZeroIsWrittenWhereTheInitialValueIsNotZero()
    {
        // Zero or empty is not the initial value of any member set here, so each must be written
        // and read back; Eyes = 0, for example, must not load as -1.
        object[] records =
        {
            new BotInfoProxy { Eyes = 0 }, new PersDataProxy { SelectSet = "", SelectWeapon = "" },
            new BattleParams { ManaC = 0, manaK = 0, pCrit = 0, paMag = 0 }, new DialogPhrase { Npc = 0 },
            new SettingsProxy { TurnTime = 0, czInterpolationSpeed = 0, DefaultRedWeapon = "", FaqPage = "", MobsRespCooldown = 0 },
        };
        foreach (object record in records) AssertSame(record, Load(Save(record), record.GetType()));
    }

    [Fact]
    public void NullArrayElementsAreLeftOut()
    {
        BotLocationInfoProxy bot = new BotLocationInfoProxy { Level = 1 }, other = new BotLocationInfoProxy { Level = 2 };
        ChestLocationInfoProxy chest = new ChestLocationInfoProxy { Prob = 3 };
        // Bots holds { bot, null, other } and should load as { bot, other }; nulls are dropped,
        // not kept as placeholders.
        LocationProxy location = new LocationProxy { Bots = new[] { bot, null, other }, Chests = new[] { null, chest } };
        BotInfoProxy info = new BotInfoProxy { ClosedActions = new[] { "a", null, "b" } };

        LocationProxy loadedLocation = Load<LocationProxy>(Save(location));
        AssertSame(new[] { bot, other }, loadedLocation.Bots);
        AssertSame(new[] { chest }, loadedLocation.Chests);
        Assert.Equal(new[] { "a", "b" }, Load<BotInfoProxy>(Save(info)).ClosedActions);
    }

    [Fact]
    public void MagicImmunityIsWrittenUnpackedAndReadPackedOrUnpacked()
    {
        // HEAL is 3 and ATTACK is 0; each element gets its own tag 0x48, field 9 with wire type 0,
        // giving 0x48 3 0x48 0.
        byte[] unpacked = Save(new BotInfoProxy { _magicImmunity = new[] { MagicTypeE.HEAL, MagicTypeE.ATTACK } });
        // 0x4A is field 9 with wire type 2: length 3, then 4, 0 and 2, which read as
        // REINCARNATION, ATTACK and DEBUFF.
        byte[] packed = { 0x4A, 3, 4, 0, 2 };

        Assert.Equal(new byte[] { 0x48, 3, 0x48, 0 }, unpacked);
        Assert.Equal(new[] { MagicTypeE.HEAL, MagicTypeE.ATTACK }, Load<BotInfoProxy>(unpacked)._magicImmunity);
        Assert.Equal(new[] { MagicTypeE.REINCARNATION, MagicTypeE.ATTACK, MagicTypeE.DEBUFF }, Load<BotInfoProxy>(packed)._magicImmunity);
    }

    [Fact]
    public void LoadingIntoARecordAppendsToItsArraysAndDictionaries()
    {
        ItemProxy existing = Filled<ItemProxy>(), incoming = Filled<ItemProxy>();
        Slot slot = existing.Slot;
        SkillInfo[] skills = existing.Skills.Concat(incoming.Skills).ToArray();
        // Built before loading: Skills and SellPrice should end with existing's entries followed
        // by incoming's, and the MoneyType keys are distinct objects, so none collide.
        List<KeyValuePair<MoneyType, int>> prices = existing.SellPrice.Concat(incoming.SellPrice).ToList();

        Load(Save(incoming), typeof(ItemProxy), existing);

        AssertSame(skills, existing.Skills);
        AssertSame(prices, existing.SellPrice.ToList());
        // The Slot object itself is kept and filled with incoming's values, so both the reference
        // and the contents are checked.
        Assert.Same(slot, existing.Slot);
        AssertSame(incoming.Slot, existing.Slot);
    }

    [Fact]
    public void EnumValuesWithoutAWireValueThrow()
    {
        // 0x18 19 is field 3 holding 19, the missing Slot.TypeE value; the lines below do the same
        // for Skill.TypeE 15 under field 2 and MagicTypeE 5 under field 9.
        Assert.Throws<ProtoException>(() => Load<Slot>(new byte[] { 0x18, 19 }));
        Assert.Throws<ProtoException>(() => Save(new Skill { Type = (Skill.TypeE)15 }));
        Assert.Throws<ProtoException>(() => Load<Skill>(new byte[] { 0x10, 15 }));
        Assert.Throws<ProtoException>(() => Save(new BotInfoProxy { _magicImmunity = new[] { (MagicTypeE)5 } }));
        Assert.Throws<ProtoException>(() => Load<BotInfoProxy>(new byte[] { 0x48, 5 }));
        // The packed form is checked too: length 1 followed by 7, which MagicTypeE does not
        // define.
        Assert.Throws<ProtoException>(() => Load<BotInfoProxy>(new byte[] { 0x4A, 1, 7 }));
        // A bare enum at top level must be refused the same way; it travels as field 1 holding the
        // value, as the 0x08 5 below shows.
        Assert.Throws<ProtoException>(() => Save((MagicTypeE)5));
        Assert.Throws<ProtoException>(() => Save((Slot.TypeE)0));
        Assert.Throws<ProtoException>(() => Save((Skill.TypeE)15));
        Assert.Throws<ProtoException>(() => Load<MagicTypeE>(new byte[] { 0x08, 5 }));
        Assert.Throws<ProtoException>(() => Load<Slot.TypeE>(new byte[] { 0x08, 19 }));
        Assert.Throws<ProtoException>(() => Load<Skill.TypeE>(new byte[] { 0x08, 15 }));
    }

    [Fact]
    public void TopLevelEnumsComeBackForEveryMember()
    {
        IEnumerable<object> values = Enum.GetValues(typeof(MagicTypeE)).Cast<object>()
            .Concat(Enum.GetValues(typeof(Slot.TypeE)).Cast<object>())
            .Concat(Enumerable.Range(0, 15).Select(i => (object)(Skill.TypeE)i));
        foreach (object value in values)
        {
            // Each value must come back equal both from a save and load and from DeepClone.
            Assert.Equal(value, Load(Save(value), value.GetType()));
            Assert.Equal(value, Model.DeepClone(value));
        }
    }
}
