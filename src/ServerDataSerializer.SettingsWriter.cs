public sealed partial class ServerDataSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes every field of a SettingsProxy to dest as the body of one protobuf message, in
    /// ascending field-number order. Each field is a header followed by its payload. The caller
    /// owns dest and any framing around this body, because the method writes no length or end
    /// marker for obj itself. Most fields are left out when they equal a per-field skip value. An
    /// object with every scalar at its skip value and every reference null therefore adds no bytes.
    /// </summary>
    private static void Write(global::Assets.Plugins.GameCode.Data.SettingsProxy obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact SettingsProxy type passes: any derived instance makes
        // ThrowUnexpectedSubtype throw before anything is written. obj is dereferenced here, so a
        // null obj fails at this line with a NullReferenceException.
        if(obj.GetType() != typeof(global::Assets.Plugins.GameCode.Data.SettingsProxy)){global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Plugins.GameCode.Data.SettingsProxy), obj.GetType());}
        // Each property is read once into a local, so its getter runs once per call even though
        // the value is both tested and written.
        int berserkLength = obj.BerserkLength;
        // A value of 0 writes nothing and costs no bytes. It round-trips only while the reader
        // also takes 0 for an absent field 1.
        if (berserkLength != default(int))
        {
            // The header packs field number and wire type as (1 << 3) | 0 = 8, which fits in a
            // single byte. Variant means the payload that follows is a base-128 varint.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // WriteInt32 encodes a non-negative value in 1 to 5 bytes, for example 300 as 0xAC
            // 0x02. A negative value is sign-extended to 64 bits and takes 10 bytes.
            global::ProtoBuf.ProtoWriter.WriteInt32(berserkLength, dest);
        }
        // Fields 1 to 9 are independent ints. Each is tested and omitted on its own, so zeroing
        // one never removes another.
        int berserkDamage = obj.BerserkDamage;
        if (berserkDamage != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(berserkDamage, dest);
        }
        int berserkMaxHealth = obj.BerserkMaxHealth;
        if (berserkMaxHealth != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(berserkMaxHealth, dest);
        }
        int angerDownSpeed = obj.AngerDownSpeed;
        if (angerDownSpeed != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(angerDownSpeed, dest);
        }
        int angerPerBattle = obj.AngerPerBattle;
        if (angerPerBattle != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(angerPerBattle, dest);
        }
        int angerPerFatality = obj.AngerPerFatality;
        if (angerPerFatality != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(angerPerFatality, dest);
        }
        // No range is checked before writing, so any int, including a negative one, reaches the
        // output unchanged.
        int slicesForFatality = obj.SlicesForFatality;
        if (slicesForFatality != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(slicesForFatality, dest);
        }
        int fatalityTime = obj.FatalityTime;
        if (fatalityTime != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(fatalityTime, dest);
        }
        int sellPrice = obj.SellPrice;
        if (sellPrice != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(sellPrice, dest);
        }
        // Floats use Fixed32: always 4 little-endian bytes whatever the magnitude, after a header
        // of (10 << 3) | 5 = 85.
        float comboK = obj.ComboK;
        // Comparing with != also skips -0f, because -0f == 0f in IEEE comparison, so a negative
        // zero comes back as +0. NaN never compares equal, so a NaN value is always written.
        if (comboK != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(comboK, dest);
        }
        float critK = obj.CritK;
        if (critK != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(critK, dest);
        }
        float updateShopPeriodSeconds = obj.UpdateShopPeriodSeconds;
        if (updateShopPeriodSeconds != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(updateShopPeriodSeconds, dest);
        }
        // Field 13 is written as a varint like fields 1 to 9, even though it sits between float
        // fields; the wire type follows the C# type of each property, not its position.
        int locationMobLevel = obj.LocationMobLevel;
        if (locationMobLevel != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(locationMobLevel, dest);
        }
        // From here on the skip test uses a literal chosen per field instead of only the type
        // default. TurnTime is omitted when it is exactly 5f, so a reader must also take 5f for an
        // absent field 14, or a stored 5f comes back as that reader's own default.
        float turnTime;
        turnTime = obj.TurnTime;
        // The test is exact float equality: 5.0000005f is a different float from 5f, so it is
        // written.
        if (turnTime != 5f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(turnTime, dest);
        }
        // Fields 15 and 16 skip at 0f, the same test as the default(float) fields above, only
        // spelled as a literal.
        float mobMagicDamageWeakK;
        mobMagicDamageWeakK = obj.MobMagicDamageWeakK;
        if (mobMagicDamageWeakK != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(mobMagicDamageWeakK, dest);
        }
        float mobMagicDamageStrongK;
        mobMagicDamageStrongK = obj.MobMagicDamageStrongK;
        if (mobMagicDamageStrongK != 0f)
        {
            // Field 16 is the first whose header needs two bytes: (16 << 3) | 5 = 133 is over 127,
            // so it is written as 0x85 0x01. Every later header here is also two bytes long.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(mobMagicDamageStrongK, dest);
        }
        // Fields 17 to 24 are eight separate ints, the four mgBM values and then the four mg2BM
        // values, each with its own header and its own zero test.
        int mgBM1;
        mgBM1 = obj.mgBM1;
        if (mgBM1 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(mgBM1, dest);
        }
        int mgBM2;
        mgBM2 = obj.mgBM2;
        if (mgBM2 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(mgBM2, dest);
        }
        int mgBM3;
        mgBM3 = obj.mgBM3;
        if (mgBM3 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(mgBM3, dest);
        }
        int mgBM4;
        mgBM4 = obj.mgBM4;
        if (mgBM4 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(mgBM4, dest);
        }
        // The mg2BM group keeps the same pattern as the mgBM group, continuing at field 21, so the
        // order of the groups decides their field numbers.
        int mg2BM1;
        mg2BM1 = obj.mg2BM1;
        if (mg2BM1 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(mg2BM1, dest);
        }
        int mg2BM2;
        mg2BM2 = obj.mg2BM2;
        if (mg2BM2 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(mg2BM2, dest);
        }
        int mg2BM3;
        mg2BM3 = obj.mg2BM3;
        if (mg2BM3 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(mg2BM3, dest);
        }
        int mg2BM4;
        mg2BM4 = obj.mg2BM4;
        if (mg2BM4 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(mg2BM4, dest);
        }
        int mg2Time;
        mg2Time = obj.mg2Time;
        if (mg2Time != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(mg2Time, dest);
        }
        // Fields 25 to 27 are plain ints skipped at 0.
        int chestPeriod;
        chestPeriod = obj.ChestPeriod;
        if (chestPeriod != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(chestPeriod, dest);
        }
        // A 0 here writes nothing, so a reader cannot tell an explicit 0 from a value that was
        // never set.
        int chestLifeTime;
        chestLifeTime = obj.ChestLifeTime;
        if (chestLifeTime != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(chestLifeTime, dest);
        }
        // default(float) is 0f, so this follows the same rule as fields 15 and 16.
        float timeTickMagicProtection;
        timeTickMagicProtection = obj.TimeTickMagicProtection;
        if (timeTickMagicProtection != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(timeTickMagicProtection, dest);
        }
        // Fields 29 to 31 each skip at 0 on their own; one being set never forces the others out.
        int magicProtectionTime1;
        magicProtectionTime1 = obj.MagicProtectionTime1;
        if (magicProtectionTime1 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(magicProtectionTime1, dest);
        }
        int magicProtectionTime2;
        magicProtectionTime2 = obj.MagicProtectionTime2;
        if (magicProtectionTime2 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(magicProtectionTime2, dest);
        }
        int magicProtectionTime3;
        magicProtectionTime3 = obj.MagicProtectionTime3;
        if (magicProtectionTime3 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(magicProtectionTime3, dest);
        }
        // Fields 32 to 35 each skip at 0 independently. Nothing here checks their sum or keeps
        // them within 0 to 100; any int is written as it is.
        int crits2StarsPercent;
        crits2StarsPercent = obj.Crits2StarsPercent;
        if (crits2StarsPercent != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(crits2StarsPercent, dest);
        }
        int crits3StarsPercent;
        crits3StarsPercent = obj.Crits3StarsPercent;
        if (crits3StarsPercent != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(crits3StarsPercent, dest);
        }
        int crits4StarsPercent;
        crits4StarsPercent = obj.Crits4StarsPercent;
        if (crits4StarsPercent != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(crits4StarsPercent, dest);
        }
        int crits5StarsPercent;
        crits5StarsPercent = obj.Crits5StarsPercent;
        if (crits5StarsPercent != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(crits5StarsPercent, dest);
        }
        // The skip value is 60, not 0. A 0 is written explicitly as header 0xA0 0x02 ((36 << 3) |
        // 0 = 288) and then payload 0x00, while 60 produces no bytes.
        int fallingStarCooldown;
        fallingStarCooldown = obj.FallingStarCooldown;
        if (fallingStarCooldown != 60)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(fallingStarCooldown, dest);
        }
        // Unlike its neighbours 36 and 38, field 37 skips at 0.
        int fallingStarProb;
        fallingStarProb = obj.FallingStarProb;
        if (fallingStarProb != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(fallingStarProb, dest);
        }
        // The skip value is 900. For example, 899 is written as its header followed by the
        // two-byte varint 0x83 0x07 (7 × 128 + 3).
        int fallingStarTime;
        fallingStarTime = obj.FallingStarTime;
        if (fallingStarTime != 900)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(fallingStarTime, dest);
        }
        // Field numbers jump from 38 to 41 here; 39 and 40 are not written by this method. A field
        // is identified on the wire by its number, not its position, so each number must stay as
        // it is.
        float musicChangeTime;
        musicChangeTime = obj.MusicChangeTime;
        if (musicChangeTime != 2f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(musicChangeTime, dest);
        }
        // Fields 42 to 44 all skip at 1f. A 0f is therefore written explicitly, as a 4-byte zero
        // payload.
        float introFadeInOutTime;
        introFadeInOutTime = obj.IntroFadeInOutTime;
        if (introFadeInOutTime != 1f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(introFadeInOutTime, dest);
        }
        float introReadingTime;
        introReadingTime = obj.IntroReadingTime;
        if (introReadingTime != 1f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(introReadingTime, dest);
        }
        float introDayPassTime;
        introDayPassTime = obj.IntroDayPassTime;
        if (introDayPassTime != 1f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(introDayPassTime, dest);
        }
        // Fields 45 and 46 are plain ints skipped at 0.
        int chestsMaxCount;
        chestsMaxCount = obj.ChestsMaxCount;
        if (chestsMaxCount != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(45, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(chestsMaxCount, dest);
        }
        int probFatality;
        probFatality = obj.ProbFatality;
        if (probFatality != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(probFatality, dest);
        }
        // The skip value is 2, so 0 is written as an explicit field 47 with a single payload byte
        // 0x00.
        int critOnPersonManaBallsCount;
        critOnPersonManaBallsCount = obj.CritOnPersonManaBallsCount;
        if (critOnPersonManaBallsCount != 2)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(critOnPersonManaBallsCount, dest);
        }
        // Fields 48 and 49 are separate ints skipped at 0.
        int rageShereProbSimple;
        rageShereProbSimple = obj.RageShereProbSimple;
        if (rageShereProbSimple != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(rageShereProbSimple, dest);
        }
        int rageShereProbCrit;
        rageShereProbCrit = obj.RageShereProbCrit;
        if (rageShereProbCrit != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(49, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(rageShereProbCrit, dest);
        }
        // Fields 50 to 53 are separate ints skipped at 0; a zero in one does not affect whether
        // the others are written.
        int eyePeriod;
        eyePeriod = obj.EyePeriod;
        if (eyePeriod != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(50, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(eyePeriod, dest);
        }
        int eyeProb1;
        eyeProb1 = obj.EyeProb1;
        if (eyeProb1 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(51, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(eyeProb1, dest);
        }
        int eyeProb2;
        eyeProb2 = obj.EyeProb2;
        if (eyeProb2 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(52, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(eyeProb2, dest);
        }
        int eyeProb3;
        eyeProb3 = obj.EyeProb3;
        if (eyeProb3 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(53, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(eyeProb3, dest);
        }
        // These lowercase-named members are read through obj like the rest and follow the same
        // zero-skip rule, across fields 54 to 61.
        int manaInBall;
        manaInBall = obj.manaInBall;
        if (manaInBall != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(54, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(manaInBall, dest);
        }
        int critMBCount;
        critMBCount = obj.critMBCount;
        if (critMBCount != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(55, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(critMBCount, dest);
        }
        int critMBCountFromRages;
        critMBCountFromRages = obj.critMBCountFromRages;
        if (critMBCountFromRages != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(56, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(critMBCountFromRages, dest);
        }
        // Fields 57 to 59 are written in this order with separate headers; they are not grouped
        // into any nested message.
        int manaOCount;
        manaOCount = obj.manaOCount;
        if (manaOCount != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(57, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(manaOCount, dest);
        }
        int manaOProb;
        manaOProb = obj.manaOProb;
        if (manaOProb != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(58, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(manaOProb, dest);
        }
        int manaOInitProb;
        manaOInitProb = obj.manaOInitProb;
        if (manaOInitProb != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(59, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(manaOInitProb, dest);
        }
        // Fields 60 and 61 close the run of plain zero-skipped ints before the next float fields.
        int manaBonusProb;
        manaBonusProb = obj.manaBonusProb;
        if (manaBonusProb != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(60, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(manaBonusProb, dest);
        }
        int rageBonusProb;
        rageBonusProb = obj.rageBonusProb;
        if (rageBonusProb != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(61, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(rageBonusProb, dest);
        }
        // default(float) is 0f, so a radius of exactly 0 is omitted.
        float czRadius;
        czRadius = obj.czRadius;
        if (czRadius != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(62, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(czRadius, dest);
        }
        // The skip value is the float nearest to 1.8. A double 1.8 cast to float matches it and is
        // omitted, while 1.8000001f is a different float and is written.
        float czInterpolationSpeed;
        czInterpolationSpeed = obj.czInterpolationSpeed;
        if (czInterpolationSpeed != 1.8f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(63, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(czInterpolationSpeed, dest);
        }
        // Fields 64 and 65 skip at 1f and 5f respectively, each tested with exact equality.
        float magicRes;
        magicRes = obj.MagicRes;
        if (magicRes != 1f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(64, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(magicRes, dest);
        }
        float idlePeriod;
        idlePeriod = obj.IdlePeriod;
        if (idlePeriod != 5f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(65, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(idlePeriod, dest);
        }
        // The three threshold fields 66 to 68 each skip at 50 on their own, so 0 is written
        // explicitly.
        int bloodScreenHealthTreshold;
        bloodScreenHealthTreshold = obj.BloodScreenHealthTreshold;
        if (bloodScreenHealthTreshold != 50)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(66, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(bloodScreenHealthTreshold, dest);
        }
        int bloodScreenHealthTreshold2;
        bloodScreenHealthTreshold2 = obj.BloodScreenHealthTreshold2;
        if (bloodScreenHealthTreshold2 != 50)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(67, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(bloodScreenHealthTreshold2, dest);
        }
        int bloodScreenHealthTreshold3;
        bloodScreenHealthTreshold3 = obj.BloodScreenHealthTreshold3;
        if (bloodScreenHealthTreshold3 != 50)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(68, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(bloodScreenHealthTreshold3, dest);
        }
        // The skip value is 4, so any other count, including 0, is written.
        int comboManaBalls;
        comboManaBalls = obj.ComboManaBalls;
        if (comboManaBalls != 4)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(69, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(comboManaBalls, dest);
        }
        // Strings have two skip cases: null, and a match with the literal. Any other string is
        // written, including one that differs only in letter case.
        string defaultRedWeapon;
        defaultRedWeapon = obj.DefaultRedWeapon;
        if (defaultRedWeapon != default(string))
        {
            // The C# string != operator compares characters ordinally, not references, so a string
            // built at runtime with the same characters as the literal is also skipped.
            if (defaultRedWeapon != "12")
            {
                // WireType.String is length-delimited. The header (70 << 3) | 2 = 562 is written
                // as 0xB2 0x04, then WriteString emits the UTF-8 byte count as a varint followed
                // by the bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(70, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(defaultRedWeapon, dest);
            }
        }
        // The same two-step skip as field 70, using the same literal.
        string defaultGreenWeapon;
        defaultGreenWeapon = obj.DefaultGreenWeapon;
        if (defaultGreenWeapon != default(string))
        {
            if (defaultGreenWeapon != "12")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(71, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(defaultGreenWeapon, dest);
            }
        }
        // The same two-step skip as fields 70 and 71, written as field 72.
        string defaultBlueWeapon;
        defaultBlueWeapon = obj.DefaultBlueWeapon;
        if (defaultBlueWeapon != default(string))
        {
            if (defaultBlueWeapon != "12")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(72, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(defaultBlueWeapon, dest);
            }
        }
        // A nested message: a null reference writes nothing at all, so a reader cannot tell null
        // from an absent field 73.
        global::ServerData.Fatality defaultFatality;
        defaultFatality = obj.DefaultFatality;
        if (defaultFatality != null)
        {
            // The header must come before StartSubItem, and it uses the length-delimited wire type
            // because the nested body is prefixed with its byte length.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(73, global::ProtoBuf.WireType.String, dest);
            // The token marks where the nested body begins. The length prefix for field 73 is
            // settled only when EndSubItem receives this same token, so each start and end call
            // must pair up and nest like brackets.
            global::ProtoBuf.SubItemToken fatalityToken = global::ProtoBuf.ProtoWriter.StartSubItem(defaultFatality, dest);
			// Calls the Write overload the compiler selects for the static type Fatality, which
			// writes that object's own fields inside the open sub-item.
			Write(defaultFatality, dest);
            // Closes the sub-item. Dropping or moving this call would leave the nested length
            // unresolved and misframe every field written after it.
            global::ProtoBuf.ProtoWriter.EndSubItem(fatalityToken, dest);
        }
        // The same null and literal rule as the weapon strings, with its own literal for this
        // field.
        string teaserPage;
        teaserPage = obj.TeaserPage;
        if (teaserPage != default(string))
        {
            if (teaserPage != "http://game.example/")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(74, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(teaserPage, dest);
            }
        }
        // The same rule again for field 75, compared against a different literal.
        string faqPage;
        faqPage = obj.FaqPage;
        if (faqPage != default(string))
        {
            if (faqPage != "http://game.example/faq.php")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(75, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(faqPage, dest);
            }
        }
        // Repeated field 76, written unpacked: each non-null element gets its own header and
        // length-prefixed body. A null array and an empty array both write nothing, so a reader
        // sees them the same way.
        global::Assets.Plugins.GameCode.Data.BotLocationInfoProxy[] elfs;
        elfs = obj.Elfs;
        if (elfs != null)
        {
            int i;
            i = 0;
            for (; (i < elfs.Length); i = (i + 1))
            {
                global::Assets.Plugins.GameCode.Data.BotLocationInfoProxy elf;
                elf = elfs[i];
                // Null elements are dropped with no placeholder. An array [a, null, b] writes two
                // field-76 entries, and a reader sees a two-element sequence with b at index 1.
                if (elf != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(76, global::ProtoBuf.WireType.String, dest);
                    // Each element opens its own token and closes it before the next element
                    // starts, so sub-items never overlap.
                    global::ProtoBuf.SubItemToken elfToken = global::ProtoBuf.ProtoWriter.StartSubItem(elf, dest);
					Write(elf, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(elfToken, dest);
                }
            }
        }
        // Fields 77 and 78 are plain ints skipped at 0.
        int elfPeriod;
        elfPeriod = obj.ElfPeriod;
        if (elfPeriod != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(77, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(elfPeriod, dest);
        }
        int elfProb;
        elfProb = obj.ElfProb;
        if (elfProb != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(78, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(elfProb, dest);
        }
        // The skip value is 50, so 0 is written explicitly.
        int idle2Prob;
        idle2Prob = obj.Idle2Prob;
        if (idle2Prob != 50)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(79, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(idle2Prob, dest);
        }
        // Fields 80 and 81 both hold a BonusProxy and go through the same Write overload; only the
        // field number tells a reader which property an entry belongs to.
        global::Assets.Plugins.GameCode.Data.BonusProxy elfBonus;
        elfBonus = obj.ElfBonus;
        if (elfBonus != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(80, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken elfBonusToken = global::ProtoBuf.ProtoWriter.StartSubItem(elfBonus, dest);
			Write(elfBonus, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(elfBonusToken, dest);
        }
        global::Assets.Plugins.GameCode.Data.BonusProxy monsterFromLocationBonus;
        monsterFromLocationBonus = obj.MonsterFromLocationBonus;
        if (monsterFromLocationBonus != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(81, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken monsterBonusToken = global::ProtoBuf.ProtoWriter.StartSubItem(monsterFromLocationBonus, dest);
			Write(monsterFromLocationBonus, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(monsterBonusToken, dest);
        }
        // Fields 82 to 88 each skip at their own literal (30, 360, 1, 7, 2, 3, 4 in order), so a 0
        // in any of them is still written explicitly.
        int achievmentSharingMoneyBonus;
        achievmentSharingMoneyBonus = obj.AchievmentSharingMoneyBonus;
        if (achievmentSharingMoneyBonus != 30)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(82, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(achievmentSharingMoneyBonus, dest);
        }
        int ratingSocialCulldown;
        ratingSocialCulldown = obj.RatingSocialCulldown;
        if (ratingSocialCulldown != 360)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(83, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(ratingSocialCulldown, dest);
        }
        int ratingSharingMoneyBonus;
        ratingSharingMoneyBonus = obj.RatingSharingMoneyBonus;
        if (ratingSharingMoneyBonus != 1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(84, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(ratingSharingMoneyBonus, dest);
        }
        int levelCheckNotifs;
        levelCheckNotifs = obj.LevelCheckNotifs;
        if (levelCheckNotifs != 7)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(85, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(levelCheckNotifs, dest);
        }
        int skillComboLevel;
        skillComboLevel = obj.SkillComboLevel;
        if (skillComboLevel != 2)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(86, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(skillComboLevel, dest);
        }
        int skillMagicLevel;
        skillMagicLevel = obj.SkillMagicLevel;
        if (skillMagicLevel != 3)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(87, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(skillMagicLevel, dest);
        }
        int skillRageLevel;
        skillRageLevel = obj.SkillRageLevel;
        if (skillRageLevel != 4)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(88, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(skillRageLevel, dest);
        }
        // Repeated field 90, unpacked. Unlike field 76, there is no null test on elements: every
        // array slot gets a header and a sub-item, so an array of length 3 always writes three
        // field-90 entries. Field 89 is not written by this method.
        global::ServerData.MobRespProb[] mobsRespawnProbs;
        mobsRespawnProbs = obj.MobsRespawnProbs;
        if (mobsRespawnProbs != null)
        {
            int j;
            j = 0;
            for (; (j < mobsRespawnProbs.Length); j = (j + 1))
            {
                global::ServerData.MobRespProb mobRespProb;
                mobRespProb = mobsRespawnProbs[j];
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(90, global::ProtoBuf.WireType.String, dest);
                // StartSubItem is given null here rather than the element. The token is still
                // paired with EndSubItem as for the other nested fields.
                global::ProtoBuf.SubItemToken mobRespToken = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
				Write(mobRespProb, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(mobRespToken, dest);
            }
        }
        // The skip value is 60, the same literal as field 36, but this field is tested on its own.
        int mobsRespCooldown;
        mobsRespCooldown = obj.MobsRespCooldown;
        if (mobsRespCooldown != 60)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(91, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(mobsRespCooldown, dest);
        }
        // Fields 92 to 95 are four BonusProxy properties written with the same null-skip nested
        // pattern. Each has its own token, and a null one leaves no trace in the output.
        global::Assets.Plugins.GameCode.Data.BonusProxy match3BonusNormal;
        match3BonusNormal = obj.Match3BonusNormal;
        if (match3BonusNormal != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(92, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken normalBonusToken = global::ProtoBuf.ProtoWriter.StartSubItem(match3BonusNormal, dest);
			Write(match3BonusNormal, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(normalBonusToken, dest);
        }
        global::Assets.Plugins.GameCode.Data.BonusProxy match3BonusNormalFirstMove;
        match3BonusNormalFirstMove = obj.Match3BonusNormalFirstMove;
        if (match3BonusNormalFirstMove != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(93, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken normalFirstMoveToken = global::ProtoBuf.ProtoWriter.StartSubItem(match3BonusNormalFirstMove, dest);
			Write(match3BonusNormalFirstMove, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(normalFirstMoveToken, dest);
        }
        global::Assets.Plugins.GameCode.Data.BonusProxy match3BonusEasy;
        match3BonusEasy = obj.Match3BonusEasy;
        if (match3BonusEasy != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(94, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken easyBonusToken = global::ProtoBuf.ProtoWriter.StartSubItem(match3BonusEasy, dest);
			Write(match3BonusEasy, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(easyBonusToken, dest);
        }
        global::Assets.Plugins.GameCode.Data.BonusProxy match3BonusEasyFirstMove;
        match3BonusEasyFirstMove = obj.Match3BonusEasyFirstMove;
        if (match3BonusEasyFirstMove != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(95, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken easyFirstMoveToken = global::ProtoBuf.ProtoWriter.StartSubItem(match3BonusEasyFirstMove, dest);
			Write(match3BonusEasyFirstMove, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(easyFirstMoveToken, dest);
        }
        // Fields 96 to 101 are plain ints skipped at 0. Normal and easy variants get separate
        // field numbers, so either can be written without the other.
        int match3TimerNormal;
        match3TimerNormal = obj.Match3TimerNormal;
        if (match3TimerNormal != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(96, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(match3TimerNormal, dest);
        }
        int match3TimerEasy;
        match3TimerEasy = obj.Match3TimerEasy;
        if (match3TimerEasy != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(97, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(match3TimerEasy, dest);
        }
        int match3TimeKeysCostNormal;
        match3TimeKeysCostNormal = obj.Match3TimeKeysCostNormal;
        if (match3TimeKeysCostNormal != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(98, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(match3TimeKeysCostNormal, dest);
        }
        int match3TimeKeysCostEasy;
        match3TimeKeysCostEasy = obj.Match3TimeKeysCostEasy;
        if (match3TimeKeysCostEasy != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(99, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(match3TimeKeysCostEasy, dest);
        }
        // A probability of 0 is omitted, while any other int, including one above 100, is written
        // unchanged.
        int match3BonusProbNormal;
        match3BonusProbNormal = obj.Match3BonusProbNormal;
        if (match3BonusProbNormal != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(match3BonusProbNormal, dest);
        }
        int match3BonusProbEasy;
        match3BonusProbEasy = obj.Match3BonusProbEasy;
        if (match3BonusProbEasy != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(101, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(match3BonusProbEasy, dest);
        }
        // A bool is written only when true, as header 0xB0 0x06 ((102 << 3) | 0 = 816) followed by
        // the single byte 1. A false value writes nothing, so it relies on the reader taking false
        // for an absent field.
        bool showFps;
        showFps = obj.ShowFps;
        if (showFps)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(102, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(showFps, dest);
        }
        // The last two fields, 103 and 104, skip at 0.
        int locationMobLevelMax;
        locationMobLevelMax = obj.LocationMobLevelMax;
        if (locationMobLevelMax != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(103, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(locationMobLevelMax, dest);
        }
        // Like every Variant int in this method, a negative value here costs ten payload bytes on
        // top of its two-byte header.
        int locationMobLevelOffset;
        locationMobLevelOffset = obj.LocationMobLevelOffset;
        if (locationMobLevelOffset != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(104, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(locationMobLevelOffset, dest);
        }
    }
}
