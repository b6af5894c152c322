/*
 * Reads a protobuf stream into a SettingsProxy for the ServerDataSerializer type model, handling
 * one field at a time in a single loop over field headers. Integer, float and boolean fields are
 * copied straight off the reader. Strings and nested messages are assigned only when a non-null
 * result comes back. Nested messages and array elements go to the Read overloads for their own
 * types, each between a StartSubItem and EndSubItem pair. Repeated fields are gathered into a list
 * and appended after any existing array contents. The target object is created on demand, so the
 * method either updates the caller's instance or returns a new one, and it never returns null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ServerData;
using Assets.Plugins.GameCode.Data;
public sealed partial class ServerDataSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// When the caller passes an existing instance, this merges into it: fields present on the wire
	/// overwrite its values and absent fields keep theirs. When obj is null, the instance is
	/// created by whichever comes first, the first field header or the end of the message. The
	/// reader must sit at the start of the message body, which for a nested message means just
	/// after StartSubItem. Reading stops where ReadFieldHeader reports no further field in the
	/// current message or sub-item.
	/// </summary>
	private static Assets.Plugins.GameCode.Data.SettingsProxy Read(Assets.Plugins.GameCode.Data.SettingsProxy obj, ProtoBuf.ProtoReader source) {
		// Holds the tag of the field under the cursor. The reader also keeps this tag, and the
		// repeated-field cases read it back through source.FieldNumber instead of using this
		// local.
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Each case must consume its whole field, either by reading it or through SkipField,
		// before continuing. Otherwise the next header would be read from the middle of a value
		// and every later field would be misread.
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			// Fields may arrive in any order and may repeat. For a scalar field a later occurrence
			// simply overwrites the earlier one: BerserkLength sent as 5 and then as 7 leaves 7.
			// Nested messages instead receive the current value to update, and arrays grow by
			// appending.
			switch (fieldNumber) {
				// Case labels are the protobuf tag numbers and the trailing comments name the
				// property each tag fills. A tag here must match the tag the writing side uses for
				// the same property, or values land in the wrong property or are skipped.
				case 1: // BerserkLength
					// Every case, including the default branch, begins with this lazy creation. As
					// a result an instance exists before any property is set, whichever field
					// happens to come first in the stream.
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						// NoteObject passes the new instance to the reader before any of its
						// fields are read. protobuf-net uses this to resolve objects tracked by
						// reference, so keep the call next to each creation.
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					// ReadInt32 decodes the value according to the wire type in the header just
					// read. The encoding chosen by the writer for this tag must therefore be one
					// that the integer reader accepts.
					obj.BerserkLength = source.ReadInt32();
					// continue jumps back to the while condition to fetch the next header. Code
					// after the switch runs only once, after the loop has ended.
					continue;
				case 2: // BerserkDamage
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.BerserkDamage = source.ReadInt32();
					continue;
				case 3: // BerserkMaxHealth
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.BerserkMaxHealth = source.ReadInt32();
					continue;
				case 4: // AngerDownSpeed
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.AngerDownSpeed = source.ReadInt32();
					continue;
				case 5: // AngerPerBattle
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.AngerPerBattle = source.ReadInt32();
					continue;
				case 6: // AngerPerFatality
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.AngerPerFatality = source.ReadInt32();
					continue;
				case 7: // SlicesForFatality
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.SlicesForFatality = source.ReadInt32();
					continue;
				case 8: // FatalityTime
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.FatalityTime = source.ReadInt32();
					continue;
				case 9: // SellPrice
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.SellPrice = source.ReadInt32();
					continue;
				case 10: // ComboK
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					// ComboK is the first field read with ReadSingle, which returns a float.
					// Integer and float fields are interleaved throughout the list, so when adding
					// or moving a case, check that its reader call matches the property type.
					obj.ComboK = source.ReadSingle();
					continue;
				case 11: // CritK
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.CritK = source.ReadSingle();
					continue;
				case 12: // UpdateShopPeriodSeconds
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.UpdateShopPeriodSeconds = source.ReadSingle();
					continue;
				case 13: // LocationMobLevel
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.LocationMobLevel = source.ReadInt32();
					continue;
				case 14: // TurnTime
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.TurnTime = source.ReadSingle();
					continue;
				case 15: // MobMagicDamageWeakK
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.MobMagicDamageWeakK = source.ReadSingle();
					continue;
				case 16: // MobMagicDamageStrongK
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.MobMagicDamageStrongK = source.ReadSingle();
					continue;
				// The four mgBM fields and the four mg2BM fields that follow use consecutive tags
				// 17 to 24 and the same integer pattern.
				case 17: // mgBM1
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.mgBM1 = source.ReadInt32();
					continue;
				case 18: // mgBM2
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.mgBM2 = source.ReadInt32();
					continue;
				case 19: // mgBM3
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.mgBM3 = source.ReadInt32();
					continue;
				case 20: // mgBM4
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.mgBM4 = source.ReadInt32();
					continue;
				case 21: // mg2BM1
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.mg2BM1 = source.ReadInt32();
					continue;
				case 22: // mg2BM2
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.mg2BM2 = source.ReadInt32();
					continue;
				case 23: // mg2BM3
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.mg2BM3 = source.ReadInt32();
					continue;
				case 24: // mg2BM4
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.mg2BM4 = source.ReadInt32();
					continue;
				case 25: // mg2Time
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.mg2Time = source.ReadInt32();
					continue;
				case 26: // ChestPeriod
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.ChestPeriod = source.ReadInt32();
					continue;
				case 27: // ChestLifeTime
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.ChestLifeTime = source.ReadInt32();
					continue;
				case 28: // TimeTickMagicProtection
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					// TimeTickMagicProtection is read as a float, while the three
					// MagicProtectionTime fields after it are read as integers. Keep each case's
					// reader call matched to its own property.
					obj.TimeTickMagicProtection = source.ReadSingle();
					continue;
				case 29: // MagicProtectionTime1
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.MagicProtectionTime1 = source.ReadInt32();
					continue;
				case 30: // MagicProtectionTime2
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.MagicProtectionTime2 = source.ReadInt32();
					continue;
				case 31: // MagicProtectionTime3
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.MagicProtectionTime3 = source.ReadInt32();
					continue;
				case 32: // Crits2StarsPercent
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.Crits2StarsPercent = source.ReadInt32();
					continue;
				case 33: // Crits3StarsPercent
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.Crits3StarsPercent = source.ReadInt32();
					continue;
				case 34: // Crits4StarsPercent
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.Crits4StarsPercent = source.ReadInt32();
					continue;
				case 35: // Crits5StarsPercent
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.Crits5StarsPercent = source.ReadInt32();
					continue;
				case 36: // FallingStarCooldown
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.FallingStarCooldown = source.ReadInt32();
					continue;
				case 37: // FallingStarProb
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.FallingStarProb = source.ReadInt32();
					continue;
				case 38: // FallingStarTime
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.FallingStarTime = source.ReadInt32();
					continue;
				// Tag numbers jump from 38 to 41 here. Fields tagged 39 or 40 have no case, so
				// they fall through to the default branch and their payload is skipped.
				case 41: // MusicChangeTime
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.MusicChangeTime = source.ReadSingle();
					continue;
				case 42: // IntroFadeInOutTime
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.IntroFadeInOutTime = source.ReadSingle();
					continue;
				case 43: // IntroReadingTime
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.IntroReadingTime = source.ReadSingle();
					continue;
				case 44: // IntroDayPassTime
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.IntroDayPassTime = source.ReadSingle();
					continue;
				case 45: // ChestsMaxCount
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.ChestsMaxCount = source.ReadInt32();
					continue;
				case 46: // ProbFatality
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.ProbFatality = source.ReadInt32();
					continue;
				case 47: // CritOnPersonManaBallsCount
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.CritOnPersonManaBallsCount = source.ReadInt32();
					continue;
				case 48: // RageShereProbSimple
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.RageShereProbSimple = source.ReadInt32();
					continue;
				case 49: // RageShereProbCrit
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.RageShereProbCrit = source.ReadInt32();
					continue;
				case 50: // EyePeriod
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.EyePeriod = source.ReadInt32();
					continue;
				case 51: // EyeProb1
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.EyeProb1 = source.ReadInt32();
					continue;
				case 52: // EyeProb2
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.EyeProb2 = source.ReadInt32();
					continue;
				case 53: // EyeProb3
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.EyeProb3 = source.ReadInt32();
					continue;
				case 54: // manaInBall
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.manaInBall = source.ReadInt32();
					continue;
				case 55: // critMBCount
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.critMBCount = source.ReadInt32();
					continue;
				case 56: // critMBCountFromRages
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.critMBCountFromRages = source.ReadInt32();
					continue;
				case 57: // manaOCount
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.manaOCount = source.ReadInt32();
					continue;
				case 58: // manaOProb
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.manaOProb = source.ReadInt32();
					continue;
				case 59: // manaOInitProb
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.manaOInitProb = source.ReadInt32();
					continue;
				case 60: // manaBonusProb
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.manaBonusProb = source.ReadInt32();
					continue;
				case 61: // rageBonusProb
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.rageBonusProb = source.ReadInt32();
					continue;
				case 62: // czRadius
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.czRadius = source.ReadSingle();
					continue;
				case 63: // czInterpolationSpeed
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.czInterpolationSpeed = source.ReadSingle();
					continue;
				case 64: // MagicRes
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.MagicRes = source.ReadSingle();
					continue;
				case 65: // IdlePeriod
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.IdlePeriod = source.ReadSingle();
					continue;
				case 66: // BloodScreenHealthTreshold
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.BloodScreenHealthTreshold = source.ReadInt32();
					continue;
				case 67: // BloodScreenHealthTreshold2
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.BloodScreenHealthTreshold2 = source.ReadInt32();
					continue;
				case 68: // BloodScreenHealthTreshold3
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.BloodScreenHealthTreshold3 = source.ReadInt32();
					continue;
				case 69: // ComboManaBalls
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.ComboManaBalls = source.ReadInt32();
					continue;
				case 70: // DefaultRedWeapon
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					{
						Assets.Plugins.GameCode.Data.SettingsProxy __value = obj;
						// ReadString reads a length-prefixed UTF-8 string.
						string __tmp = source.ReadString();
						// The string replaces DefaultRedWeapon only when non-null, so a null
						// result leaves the previous value in place. Two occurrences of tag 70
						// leave the later string.
						if (__tmp != null) __value.DefaultRedWeapon = __tmp;
					}
					continue;
				case 71: // DefaultGreenWeapon
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					{
						Assets.Plugins.GameCode.Data.SettingsProxy __value = obj;
						string __tmp = source.ReadString();
						// DefaultGreenWeapon, DefaultBlueWeapon, TeaserPage and FaqPage follow the
						// same guarded string pattern as DefaultRedWeapon.
						if (__tmp != null) __value.DefaultGreenWeapon = __tmp;
					}
					continue;
				case 72: // DefaultBlueWeapon
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					{
						Assets.Plugins.GameCode.Data.SettingsProxy __value = obj;
						string __tmp = source.ReadString();
						if (__tmp != null) __value.DefaultBlueWeapon = __tmp;
					}
					continue;
				case 73: // DefaultFatality
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					{
						Assets.Plugins.GameCode.Data.SettingsProxy __value = obj;
							// The current DefaultFatality is passed to the Fatality Read overload.
							// A second occurrence of tag 73 therefore updates the object built by
							// the first rather than starting from nothing. When the member is
							// null, that overload creates a new one.
							ServerData.Fatality __member = obj.DefaultFatality;
						// StartSubItem opens the nested message and limits the reader to its
						// bounds. This makes the nested Read loop stop at the nested message's end
						// instead of consuming the outer settings fields. The token it returns
						// must be handed to EndSubItem.
						SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
						ServerData.Fatality __tmp = Read(__member, source);
						// EndSubItem closes the nested message and restores the outer reading
						// limit. It must pair with the token from StartSubItem, and the order
						// start, read, end must be kept.
						ProtoBuf.ProtoReader.EndSubItem(__token, source);
						// The property is replaced only when the nested read produced a non-null
						// object.
						if (__tmp != null) __value.DefaultFatality = __tmp;
					}
					continue;
				case 74: // TeaserPage
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					{
						Assets.Plugins.GameCode.Data.SettingsProxy __value = obj;
						string __tmp = source.ReadString();
						if (__tmp != null) __value.TeaserPage = __tmp;
					}
					continue;
				case 75: // FaqPage
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					{
						Assets.Plugins.GameCode.Data.SettingsProxy __value = obj;
						string __tmp = source.ReadString();
						if (__tmp != null) __value.FaqPage = __tmp;
					}
					continue;
				case 76: // Elfs
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					{
						Assets.Plugins.GameCode.Data.SettingsProxy __value = obj;
							// The existing Elfs array is captured so that the elements read here
							// can be appended after it rather than replacing it.
							Assets.Plugins.GameCode.Data.BotLocationInfoProxy[] __member = obj.Elfs;
						List<Assets.Plugins.GameCode.Data.BotLocationInfoProxy> __newItems = new List<Assets.Plugins.GameCode.Data.BotLocationInfoProxy>();
						// source.FieldNumber is the tag of the header just consumed, which is 76
						// here. The loop below uses it to keep pulling elements while each next
						// header carries that same tag.
						int __fieldNumber = source.FieldNumber;
						// A do-while is used because the outer loop has already consumed the first
						// element's header, so at least one element is always read here.
						do {
							SubItemToken __token = default(SubItemToken);
							Assets.Plugins.GameCode.Data.BotLocationInfoProxy __newItem;
							__token = ProtoBuf.ProtoReader.StartSubItem(source);
							// Each element starts from null, so the BotLocationInfoProxy Read
							// overload builds a new object for every entry instead of merging into
							// a previous one.
							__newItem = Read((Assets.Plugins.GameCode.Data.BotLocationInfoProxy) null, source);
							ProtoBuf.ProtoReader.EndSubItem(__token, source);
							// Elements are kept in list order, which is the order they appear on
							// the wire.
							__newItems.Add(__newItem);
						} while (source.TryReadFieldHeader(__fieldNumber));
						Assets.Plugins.GameCode.Data.BotLocationInfoProxy[] __old = __member;
						int __oldLen;
						// A missing array counts as length 0, so the first batch of elements
						// becomes the whole array.
						if (__member == null) __oldLen = 0;
						else __oldLen = __old.Length;
						Assets.Plugins.GameCode.Data.BotLocationInfoProxy[] __arr;
						// Worked example: an existing array of 2 plus 3 new items gives a length-5
						// array, with the old items at indexes 0 and 1 and the new items at 2 to
						// 4.
						__arr = new Assets.Plugins.GameCode.Data.BotLocationInfoProxy[__oldLen + __newItems.Count];
						// Copying is skipped when there are no old items. The same check covers a
						// null member, since its length was set to 0 above.
						if(__oldLen != 0) __member.CopyTo(__arr, 0);
						__newItems.CopyTo(__arr, __oldLen);
						Assets.Plugins.GameCode.Data.BotLocationInfoProxy[] __tmp = __arr;
						// __arr is never null here, so Elfs is always set to the combined array.
						// Because a new array is allocated, code still holding the old array keeps
						// seeing only its old contents.
						if (__tmp != null) __value.Elfs = __tmp;
					}
					continue;
				case 77: // ElfPeriod
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.ElfPeriod = source.ReadInt32();
					continue;
				case 78: // ElfProb
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.ElfProb = source.ReadInt32();
					continue;
				case 79: // Idle2Prob
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.Idle2Prob = source.ReadInt32();
					continue;
				case 80: // ElfBonus
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					{
						Assets.Plugins.GameCode.Data.SettingsProxy __value = obj;
							Assets.Plugins.GameCode.Data.BonusProxy __member = obj.ElfBonus;
						SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
						// BonusProxy sub-messages follow the same pattern as DefaultFatality. The
						// existing value is passed in so that the BonusProxy Read overload can
						// update it rather than start over.
						Assets.Plugins.GameCode.Data.BonusProxy __tmp = Read(__member, source);
						ProtoBuf.ProtoReader.EndSubItem(__token, source);
						if (__tmp != null) __value.ElfBonus = __tmp;
					}
					continue;
				case 81: // MonsterFromLocationBonus
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					{
						Assets.Plugins.GameCode.Data.SettingsProxy __value = obj;
							Assets.Plugins.GameCode.Data.BonusProxy __member = obj.MonsterFromLocationBonus;
						SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
						Assets.Plugins.GameCode.Data.BonusProxy __tmp = Read(__member, source);
						ProtoBuf.ProtoReader.EndSubItem(__token, source);
						if (__tmp != null) __value.MonsterFromLocationBonus = __tmp;
					}
					continue;
				case 82: // AchievmentSharingMoneyBonus
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.AchievmentSharingMoneyBonus = source.ReadInt32();
					continue;
				case 83: // RatingSocialCulldown
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.RatingSocialCulldown = source.ReadInt32();
					continue;
				case 84: // RatingSharingMoneyBonus
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.RatingSharingMoneyBonus = source.ReadInt32();
					continue;
				case 85: // LevelCheckNotifs
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.LevelCheckNotifs = source.ReadInt32();
					continue;
				case 86: // SkillComboLevel
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.SkillComboLevel = source.ReadInt32();
					continue;
				case 87: // SkillMagicLevel
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.SkillMagicLevel = source.ReadInt32();
					continue;
				case 88: // SkillRageLevel
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.SkillRageLevel = source.ReadInt32();
					continue;
				// Tag 89 has no case, so it is skipped by the default branch. Tag 90 uses the same
				// append pattern as Elfs, applied to MobsRespawnProbs.
				case 90: // MobsRespawnProbs
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					{
						Assets.Plugins.GameCode.Data.SettingsProxy __value = obj;
							ServerData.MobRespProb[] __member = obj.MobsRespawnProbs;
						List<ServerData.MobRespProb> __newItems = new List<ServerData.MobRespProb>();
						int __fieldNumber = source.FieldNumber;
						do {
							SubItemToken __token = default(SubItemToken);
							ServerData.MobRespProb __newItem;
								// Starting each element from default(ServerData.MobRespProb) gives
								// the element Read overload no earlier value to merge into, so
								// every element is decoded on its own.
								__newItem = default(ServerData.MobRespProb);
							__token = ProtoBuf.ProtoReader.StartSubItem(source);
							// The overload's return value is stored, so the element is whatever
							// that Read produced, not the default value passed in.
							__newItem = Read(__newItem, source);
							ProtoBuf.ProtoReader.EndSubItem(__token, source);
							__newItems.Add(__newItem);
						} while (source.TryReadFieldHeader(__fieldNumber));
						ServerData.MobRespProb[] __old = __member;
						int __oldLen;
						// As with Elfs, a null MobsRespawnProbs is treated as empty, and the new
						// elements fill the array from index 0.
						if (__member == null) __oldLen = 0;
						else __oldLen = __old.Length;
						ServerData.MobRespProb[] __arr;
						__arr = new ServerData.MobRespProb[__oldLen + __newItems.Count];
						if(__oldLen != 0) __member.CopyTo(__arr, 0);
						// New elements go after the old ones. With 1 old entry and 4 new ones, the
						// result holds 5 entries, with the new ones at indexes 1 to 4.
						__newItems.CopyTo(__arr, __oldLen);
						ServerData.MobRespProb[] __tmp = __arr;
						if (__tmp != null) __value.MobsRespawnProbs = __tmp;
					}
					continue;
				case 91: // MobsRespCooldown
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.MobsRespCooldown = source.ReadInt32();
					continue;
				case 92: // Match3BonusNormal
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					{
						Assets.Plugins.GameCode.Data.SettingsProxy __value = obj;
							// The four Match3 bonus fields, tags 92 to 95, each pass their current
							// BonusProxy in for updating and replace it only with a non-null
							// result.
							Assets.Plugins.GameCode.Data.BonusProxy __member = obj.Match3BonusNormal;
						SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
						Assets.Plugins.GameCode.Data.BonusProxy __tmp = Read(__member, source);
						ProtoBuf.ProtoReader.EndSubItem(__token, source);
						if (__tmp != null) __value.Match3BonusNormal = __tmp;
					}
					continue;
				case 93: // Match3BonusNormalFirstMove
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					{
						Assets.Plugins.GameCode.Data.SettingsProxy __value = obj;
							Assets.Plugins.GameCode.Data.BonusProxy __member = obj.Match3BonusNormalFirstMove;
						SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
						Assets.Plugins.GameCode.Data.BonusProxy __tmp = Read(__member, source);
						ProtoBuf.ProtoReader.EndSubItem(__token, source);
						if (__tmp != null) __value.Match3BonusNormalFirstMove = __tmp;
					}
					continue;
				case 94: // Match3BonusEasy
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					{
						Assets.Plugins.GameCode.Data.SettingsProxy __value = obj;
							Assets.Plugins.GameCode.Data.BonusProxy __member = obj.Match3BonusEasy;
						SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
						Assets.Plugins.GameCode.Data.BonusProxy __tmp = Read(__member, source);
						ProtoBuf.ProtoReader.EndSubItem(__token, source);
						if (__tmp != null) __value.Match3BonusEasy = __tmp;
					}
					continue;
				case 95: // Match3BonusEasyFirstMove
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					{
						Assets.Plugins.GameCode.Data.SettingsProxy __value = obj;
							Assets.Plugins.GameCode.Data.BonusProxy __member = obj.Match3BonusEasyFirstMove;
						SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
						Assets.Plugins.GameCode.Data.BonusProxy __tmp = Read(__member, source);
						ProtoBuf.ProtoReader.EndSubItem(__token, source);
						if (__tmp != null) __value.Match3BonusEasyFirstMove = __tmp;
					}
					continue;
				case 96: // Match3TimerNormal
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.Match3TimerNormal = source.ReadInt32();
					continue;
				case 97: // Match3TimerEasy
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.Match3TimerEasy = source.ReadInt32();
					continue;
				case 98: // Match3TimeKeysCostNormal
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.Match3TimeKeysCostNormal = source.ReadInt32();
					continue;
				case 99: // Match3TimeKeysCostEasy
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.Match3TimeKeysCostEasy = source.ReadInt32();
					continue;
				case 100: // Match3BonusProbNormal
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.Match3BonusProbNormal = source.ReadInt32();
					continue;
				case 101: // Match3BonusProbEasy
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.Match3BonusProbEasy = source.ReadInt32();
					continue;
				case 102: // ShowFps
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					// ShowFps is the only field read with ReadBoolean.
					obj.ShowFps = source.ReadBoolean();
					continue;
				case 103: // LocationMobLevelMax
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					// LocationMobLevelMax and LocationMobLevelOffset, tags 103 and 104, are the
					// highest tags with their own case.
					obj.LocationMobLevelMax = source.ReadInt32();
					continue;
				case 104: // LocationMobLevelOffset
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					obj.LocationMobLevelOffset = source.ReadInt32();
					continue;
				// Tags with no case reach this branch: the gaps at 39, 40 and 89, and anything
				// above 104. The instance is still created first, so a message that holds only
				// such fields yields a default SettingsProxy.
				default:
					if (((object) obj) == null) {
						Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
						ProtoBuf.ProtoReader.NoteObject(__value, source);
						obj = __value;
					}
					// SkipField uses the wire type from the header just read to step over the
					// payload, keeping the reader aligned for the next header.
					source.SkipField();
					continue;
			}
		}
		// This point is reached with obj still null only when the message had no fields at all,
		// such as an empty stream or an empty sub-item. Creating the instance here means a parent
		// reader calling this overload never gets null back.
		if (((object) obj) == null) {
			Assets.Plugins.GameCode.Data.SettingsProxy __value = new Assets.Plugins.GameCode.Data.SettingsProxy();
			ProtoBuf.ProtoReader.NoteObject(__value, source);
			obj = __value;
		}
		// Returns either the caller's instance, updated in place, or the instance created during
		// reading.
		return obj;
	}
}
