/*
 * Reads and writes Vector3Proxy, BankItem, BattleParams and BotLevelProxy objects in
 * protocol-buffer form through protobuf-net's ProtoReader and ProtoWriter. Each Write overload
 * emits a member as a numbered field with a fixed wire type, and leaves out members that hold
 * their default value. Each Read overload loops over field headers and creates the object on
 * demand. It assigns each known field into that object and skips unknown ones, so it can also
 * merge into an existing object. Nested objects go through the matching Read or Write overload
 * elsewhere in this partial class, placed between StartSubItem and EndSubItem calls that must pair
 * in that order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ServerData;
using Assets.Plugins.GameCode.Data;

public sealed partial class ServerDataSerializer : TypeModel {
	/// <summary>
	/// Merges X, Y and Z (fields 1 to 3, read as singles) into the given instance, or into a new
	/// one if it is null, and never returns null. Fields missing from the stream keep their old
	/// values. For example, an existing (3, 4, 5) read against a stream that holds only field 2 =
	/// 1.5 becomes (3, 1.5, 5).
	/// </summary>
	private static Assets.Plugins.GameCode.Data.Vector3Proxy Read(Assets.Plugins.GameCode.Data.Vector3Proxy instance, ProtoReader source) {
		int num;
		// ReadFieldHeader gives 0 at the end of the current message or sub-item, which ends the
		// loop. A positive result is the field number.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				// The object is created only when the first field arrives, so an instance passed
				// in by the caller is filled in place. NoteObject registers the new object with
				// the reader before any of its fields are assigned.
				if (instance == null) {
					Assets.Plugins.GameCode.Data.Vector3Proxy created = new Assets.Plugins.GameCode.Data.Vector3Proxy();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.X = source.ReadSingle();
				continue;
			case 2:
				if (instance == null) {
					Assets.Plugins.GameCode.Data.Vector3Proxy created = new Assets.Plugins.GameCode.Data.Vector3Proxy();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.Y = source.ReadSingle();
				continue;
			case 3:
				if (instance == null) {
					Assets.Plugins.GameCode.Data.Vector3Proxy created = new Assets.Plugins.GameCode.Data.Vector3Proxy();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.Z = source.ReadSingle();
				continue;
			}
			// A field number that no case handles lands here. SkipField consumes its payload so
			// the next ReadFieldHeader starts at a real header. Without it, the value bytes would
			// be read as a header.
			if (instance == null) {
				Assets.Plugins.GameCode.Data.Vector3Proxy created = new Assets.Plugins.GameCode.Data.Vector3Proxy();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		// A message with no fields at all still yields a fresh object rather than null.
		if (instance == null) {
			Assets.Plugins.GameCode.Data.Vector3Proxy created = new Assets.Plugins.GameCode.Data.Vector3Proxy();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Writes a BankItem's nine fields in field-number order. Only the exact BankItem type is
	/// accepted, so a derived instance throws instead of losing the members this writer does not
	/// know.
	/// </summary>
	private static void Write(ServerData.BankItem instance, ProtoWriter dest) {
		if (instance.GetType() != typeof(ServerData.BankItem)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(ServerData.BankItem), instance.GetType());
		}
		int id = instance.Id;
		// Zero ints, null MoneyType values, 0f, null or empty strings and false are not written. A
		// reader then leaves those members at whatever value the target object already has.
		if (id != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(id, dest);
		}
		int number = instance.Number;
		if (number != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(number, dest);
		}
		MoneyType countType = instance.CountType;
		// CountType is written as a length-delimited sub-message. StartSubItem opens the body, the
		// MoneyType Write overload fills it, and EndSubItem closes it with the same token.
		// Reordering or dropping one of these calls breaks the framing of every later field.
		if (countType != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(countType, dest);
			ServerDataSerializer.Write(countType, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		int count = instance.Count;
		if (count != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(count, dest);
		}
		MoneyType bonusType = instance.BonusType;
		if (bonusType != null) {
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(bonusType, dest);
			ServerDataSerializer.Write(bonusType, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		int bonus = instance.Bonus;
		if (bonus != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(bonus, dest);
		}
		float real = instance.Real;
		// The comparison is numeric, so -0f also equals 0f and is left out, just like positive
		// zero.
		if (real != 0f) {
			ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(real, dest);
		}
		string purchaseId = instance.PurchaseId;
		// Both null and "" are skipped, so an empty PurchaseId never reaches the stream.
		if (purchaseId != null && purchaseId != "") {
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			ProtoWriter.WriteString(purchaseId, dest);
		}
		bool selected = instance.Selected;
		// Only true is written, as a varint in field 9; false is the omitted default.
		if (selected) {
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(selected, dest);
		}
	}

	/// <summary>
	/// Merges a BankItem from the stream, using the same lazy creation and skip rules as the
	/// Vector3Proxy reader. If a field number appears twice, the later scalar value wins.
	/// </summary>
	private static ServerData.BankItem Read(ServerData.BankItem instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if (instance == null) {
					ServerData.BankItem created = new ServerData.BankItem();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.Id = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) {
					ServerData.BankItem created = new ServerData.BankItem();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.Number = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) {
					ServerData.BankItem created = new ServerData.BankItem();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// The existing CountType is passed in, so a repeated field 3 merges into the same
				// MoneyType object instead of replacing it. The result is assigned back only when
				// it is non-null.
				SubItemToken countToken = ProtoReader.StartSubItem(source);
				MoneyType countType = ServerDataSerializer.Read(instance.CountType, source);
				ProtoReader.EndSubItem(countToken, source);
				if (countType != null) {
					instance.CountType = countType;
				}
				continue;
			case 4:
				if (instance == null) {
					ServerData.BankItem created = new ServerData.BankItem();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.Count = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) {
					ServerData.BankItem created = new ServerData.BankItem();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// BonusType follows the same sub-message merge as CountType, using its own token,
				// which must be the one handed to EndSubItem.
				SubItemToken bonusToken = ProtoReader.StartSubItem(source);
				MoneyType bonusType = ServerDataSerializer.Read(instance.BonusType, source);
				ProtoReader.EndSubItem(bonusToken, source);
				if (bonusType != null) {
					instance.BonusType = bonusType;
				}
				continue;
			case 6:
				if (instance == null) {
					ServerData.BankItem created = new ServerData.BankItem();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.Bonus = source.ReadInt32();
				continue;
			case 7:
				if (instance == null) {
					ServerData.BankItem created = new ServerData.BankItem();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.Real = source.ReadSingle();
				continue;
			case 8:
				if (instance == null) {
					ServerData.BankItem created = new ServerData.BankItem();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				string purchaseId = source.ReadString();
				// A null string from the reader leaves the current PurchaseId untouched.
				if (purchaseId != null) {
					instance.PurchaseId = purchaseId;
				}
				continue;
			case 9:
				if (instance == null) {
					ServerData.BankItem created = new ServerData.BankItem();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.Selected = source.ReadBoolean();
				continue;
			}
			if (instance == null) {
				ServerData.BankItem created = new ServerData.BankItem();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		if (instance == null) {
			ServerData.BankItem created = new ServerData.BankItem();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Writes BattleParams as thirteen doubles, each as a Fixed64 field. Every field is skipped
	/// when it equals its own constant, not zero. For example, ManaC = 5.0 is omitted, while ManaC
	/// = 4.5 is written as field 1. A reader then leaves omitted members at the target object's
	/// existing values.
	/// </summary>
	private static void Write(ServerData.BattleParams instance, ProtoWriter dest) {
		if (instance.GetType() != typeof(ServerData.BattleParams)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(ServerData.BattleParams), instance.GetType());
		}
		double manaC = instance.ManaC;
		if (manaC != 5.0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(manaC, dest);
		}
		double magSec = instance.magSec0;
		if (magSec != 60.0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(magSec, dest);
		}
		double manaK = instance.manaK;
		// Equality is exact on the double, so a value that only rounds to this constant, such as
		// one off in the last digits after arithmetic, is still written.
		if (manaK != 1.0830000000000001) {
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(manaK, dest);
		}
		double critK = instance.critK;
		if (critK != 1.0830000000000001) {
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(critK, dest);
		}
		double magK = instance.magK;
		if (magK != 1.0830000000000001) {
			ProtoWriter.WriteFieldHeader(5, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(magK, dest);
		}
		double persMR = instance.persMR;
		// persMR and persCR are the two doubles here whose omitted value is 0.0; the rest compare
		// against non-zero constants.
		if (persMR != 0.0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(persMR, dest);
		}
		double persCR = instance.persCR;
		if (persCR != 0.0) {
			ProtoWriter.WriteFieldHeader(7, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(persCR, dest);
		}
		double pCrit = instance.pCrit;
		// 0.29999999999999999 and 0.3 parse to the same double, so a pCrit set to 0.3 is skipped.
		if (pCrit != 0.29999999999999999) {
			ProtoWriter.WriteFieldHeader(8, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(pCrit, dest);
		}
		double paCrit = instance.paCrit;
		if (paCrit != 0.1996) {
			ProtoWriter.WriteFieldHeader(9, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(paCrit, dest);
		}
		double critSec = instance.critSec0;
		if (critSec != 80.0) {
			ProtoWriter.WriteFieldHeader(10, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(critSec, dest);
		}
		double pMag = instance.pMag;
		if (pMag != 1.125) {
			ProtoWriter.WriteFieldHeader(11, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(pMag, dest);
		}
		double paMag = instance.paMag;
		if (paMag != 0.2456) {
			ProtoWriter.WriteFieldHeader(12, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(paMag, dest);
		}
		double manaSec = instance.manaSec0;
		if (manaSec != 60.0) {
			ProtoWriter.WriteFieldHeader(13, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(manaSec, dest);
		}
	}

	/// <summary>
	/// Merges BattleParams fields 1 to 13 as doubles into the given or a new instance. An empty
	/// stream returns an object whose members keep their initial values, because none of the
	/// omitted defaults are reapplied here.
	/// </summary>
	private static ServerData.BattleParams Read(ServerData.BattleParams instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if (instance == null) {
					ServerData.BattleParams created = new ServerData.BattleParams();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.ManaC = source.ReadDouble();
				continue;
			case 2:
				if (instance == null) {
					ServerData.BattleParams created = new ServerData.BattleParams();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.magSec0 = source.ReadDouble();
				continue;
			case 3:
				if (instance == null) {
					ServerData.BattleParams created = new ServerData.BattleParams();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.manaK = source.ReadDouble();
				continue;
			case 4:
				if (instance == null) {
					ServerData.BattleParams created = new ServerData.BattleParams();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.critK = source.ReadDouble();
				continue;
			case 5:
				if (instance == null) {
					ServerData.BattleParams created = new ServerData.BattleParams();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.magK = source.ReadDouble();
				continue;
			case 6:
				if (instance == null) {
					ServerData.BattleParams created = new ServerData.BattleParams();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.persMR = source.ReadDouble();
				continue;
			case 7:
				if (instance == null) {
					ServerData.BattleParams created = new ServerData.BattleParams();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.persCR = source.ReadDouble();
				continue;
			case 8:
				if (instance == null) {
					ServerData.BattleParams created = new ServerData.BattleParams();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.pCrit = source.ReadDouble();
				continue;
			case 9:
				if (instance == null) {
					ServerData.BattleParams created = new ServerData.BattleParams();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.paCrit = source.ReadDouble();
				continue;
			case 10:
				if (instance == null) {
					ServerData.BattleParams created = new ServerData.BattleParams();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.critSec0 = source.ReadDouble();
				continue;
			case 11:
				if (instance == null) {
					ServerData.BattleParams created = new ServerData.BattleParams();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.pMag = source.ReadDouble();
				continue;
			case 12:
				if (instance == null) {
					ServerData.BattleParams created = new ServerData.BattleParams();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.paMag = source.ReadDouble();
				continue;
			case 13:
				if (instance == null) {
					ServerData.BattleParams created = new ServerData.BattleParams();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.manaSec0 = source.ReadDouble();
				continue;
			}
			if (instance == null) {
				ServerData.BattleParams created = new ServerData.BattleParams();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			// Unknown fields are consumed without being stored, so data written with extra fields
			// still reads.
			source.SkipField();
		}
		if (instance == null) {
			ServerData.BattleParams created = new ServerData.BattleParams();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Writes a BotLevelProxy's sixteen members. Unlike BankItem's PurchaseId, Title is skipped
	/// only when null, so an empty title is written as an empty string field.
	/// </summary>
	private static void Write(Assets.Plugins.GameCode.Data.BotLevelProxy instance, ProtoWriter dest) {
		if (instance.GetType() != typeof(Assets.Plugins.GameCode.Data.BotLevelProxy)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Plugins.GameCode.Data.BotLevelProxy), instance.GetType());
		}
		int level = instance.Level;
		if (level != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(level, dest);
		}
		string title = instance.Title;
		if (title != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(title, dest);
		}
		Assets.Plugins.GameCode.Data.BonusProxy winBonus = instance.WinBonus;
		if (winBonus != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			// WinBonus and LossBonus each go out as a length-delimited sub-message, using the same
			// StartSubItem, Write, EndSubItem sequence as BankItem's MoneyType members.
			SubItemToken token = ProtoWriter.StartSubItem(winBonus, dest);
			ServerDataSerializer.Write(winBonus, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		int winExp = instance.WinExp;
		if (winExp != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(winExp, dest);
		}
		int totalWeight = instance.TotalWeight;
		if (totalWeight != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(totalWeight, dest);
		}
		Assets.Plugins.GameCode.Data.BonusProxy lossBonus = instance.LossBonus;
		if (lossBonus != null) {
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(lossBonus, dest);
			ServerDataSerializer.Write(lossBonus, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ServerData.SkillInfo[] array = instance.Skills;
		// Each non-null skill becomes its own field 7 entry. Null elements are dropped and an
		// empty array writes nothing. For example, [a, null, b] reads back as two skills.
		if (array != null) {
			for (int i = 0; i < array.Length; i++) {
				ServerData.SkillInfo skillInfo = array[i];
				if (skillInfo != null) {
					ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(skillInfo, dest);
					ServerDataSerializer.Write(skillInfo, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		bool showSectorControl = instance.ShowSectorControl;
		if (showSectorControl) {
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(showSectorControl, dest);
		}
		float speedMoveSectorControl = instance.SpeedMoveSectorControl;
		if (speedMoveSectorControl != 0f) {
			ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(speedMoveSectorControl, dest);
		}
		float sectorAngle = instance.SectorAngle;
		if (sectorAngle != 0f) {
			ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(sectorAngle, dest);
		}
		int weakMagicP = instance.WeakMagicP;
		if (weakMagicP != 0) {
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(weakMagicP, dest);
		}
		int strongMagicP = instance.StrongMagicP;
		if (strongMagicP != 0) {
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteInt32(strongMagicP, dest);
		}
		int difMagicgame = instance.DifMagicgame;
		// DifMagicgame is omitted at 1 rather than 0, so a value of 0 is written explicitly.
		if (difMagicgame != 1) {
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteInt32(difMagicgame, dest);
		}
		int changeViewDirPeriod = instance.ChangeViewDirPeriod;
		if (changeViewDirPeriod != 0) {
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
			ProtoWriter.WriteInt32(changeViewDirPeriod, dest);
		}
		int changeViewDirProb = instance.ChangeViewDirProb;
		if (changeViewDirProb != 0) {
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
			ProtoWriter.WriteInt32(changeViewDirProb, dest);
		}
		int zoneSize = instance.ZoneSize;
		if (zoneSize != 0) {
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
			ProtoWriter.WriteInt32(zoneSize, dest);
		}
	}

	/// <summary>
	/// Merges a BotLevelProxy from the stream, with lazy creation, nested bonus merges and
	/// unknown-field skipping. Skills are appended, not replaced.
	/// </summary>
	private static Assets.Plugins.GameCode.Data.BotLevelProxy Read(Assets.Plugins.GameCode.Data.BotLevelProxy instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if (instance == null) {
					Assets.Plugins.GameCode.Data.BotLevelProxy created = new Assets.Plugins.GameCode.Data.BotLevelProxy();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.Level = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) {
					Assets.Plugins.GameCode.Data.BotLevelProxy created = new Assets.Plugins.GameCode.Data.BotLevelProxy();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				string title = source.ReadString();
				if (title != null) {
					instance.Title = title;
				}
				continue;
			case 3:
				if (instance == null) {
					Assets.Plugins.GameCode.Data.BotLevelProxy created = new Assets.Plugins.GameCode.Data.BotLevelProxy();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				SubItemToken winToken = ProtoReader.StartSubItem(source);
				// The current WinBonus is handed to the BonusProxy reader so repeated field 3 data
				// merges into it. A null result keeps the old reference.
				Assets.Plugins.GameCode.Data.BonusProxy winBonus = ServerDataSerializer.Read(instance.WinBonus, source);
				ProtoReader.EndSubItem(winToken, source);
				if (winBonus != null) {
					instance.WinBonus = winBonus;
				}
				continue;
			case 4:
				if (instance == null) {
					Assets.Plugins.GameCode.Data.BotLevelProxy created = new Assets.Plugins.GameCode.Data.BotLevelProxy();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.WinExp = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) {
					Assets.Plugins.GameCode.Data.BotLevelProxy created = new Assets.Plugins.GameCode.Data.BotLevelProxy();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.TotalWeight = source.ReadInt32();
				continue;
			case 6:
				if (instance == null) {
					Assets.Plugins.GameCode.Data.BotLevelProxy created = new Assets.Plugins.GameCode.Data.BotLevelProxy();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				SubItemToken lossToken = ProtoReader.StartSubItem(source);
				Assets.Plugins.GameCode.Data.BonusProxy lossBonus = ServerDataSerializer.Read(instance.LossBonus, source);
				ProtoReader.EndSubItem(lossToken, source);
				if (lossBonus != null) {
					instance.LossBonus = lossBonus;
				}
				continue;
			case 7:
				if (instance == null) {
					Assets.Plugins.GameCode.Data.BotLevelProxy created = new Assets.Plugins.GameCode.Data.BotLevelProxy();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// Reads a run of consecutive field-7 entries into a list, then builds a new array
				// with the old skills first and the new ones after. For example, 2 existing skills
				// plus 3 read skills gives a 5-element array.
				ServerData.SkillInfo[] oldSkills = instance.Skills;
				List<ServerData.SkillInfo> readSkills = new List<ServerData.SkillInfo>();
				// The field number is captured before the loop because TryReadFieldHeader needs
				// it. That call consumes the next header only when it matches; any other header is
				// left for the outer loop's ReadFieldHeader.
				int fieldNumber = source.FieldNumber;
				do {
					SubItemToken skillToken = ProtoReader.StartSubItem(source);
					// Every element starts from null, so each skill is a new object rather than a
					// merge into an existing array slot.
					ServerData.SkillInfo skill = null;
					skill = ServerDataSerializer.Read(skill, source);
					ProtoReader.EndSubItem(skillToken, source);
					readSkills.Add(skill);
				} while (source.TryReadFieldHeader(fieldNumber));
				int oldLength = oldSkills == null ? 0 : oldSkills.Length;
				ServerData.SkillInfo[] skills = new ServerData.SkillInfo[oldLength + readSkills.Count];
				// Field 7 entries separated by other fields re-enter this case and append again,
				// so skills from all runs accumulate in stream order.
				if (oldLength != 0) {
					oldSkills.CopyTo(skills, 0);
				}
				readSkills.CopyTo(skills, oldLength);
				instance.Skills = skills;
				continue;
			case 8:
				if (instance == null) {
					Assets.Plugins.GameCode.Data.BotLevelProxy created = new Assets.Plugins.GameCode.Data.BotLevelProxy();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.ShowSectorControl = source.ReadBoolean();
				continue;
			case 9:
				if (instance == null) {
					Assets.Plugins.GameCode.Data.BotLevelProxy created = new Assets.Plugins.GameCode.Data.BotLevelProxy();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// SpeedMoveSectorControl and SectorAngle are singles, matching the Fixed32 wire
				// type used by the writer.
				instance.SpeedMoveSectorControl = source.ReadSingle();
				continue;
			case 10:
				if (instance == null) {
					Assets.Plugins.GameCode.Data.BotLevelProxy created = new Assets.Plugins.GameCode.Data.BotLevelProxy();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.SectorAngle = source.ReadSingle();
				continue;
			case 11:
				if (instance == null) {
					Assets.Plugins.GameCode.Data.BotLevelProxy created = new Assets.Plugins.GameCode.Data.BotLevelProxy();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.WeakMagicP = source.ReadInt32();
				continue;
			case 12:
				if (instance == null) {
					Assets.Plugins.GameCode.Data.BotLevelProxy created = new Assets.Plugins.GameCode.Data.BotLevelProxy();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.StrongMagicP = source.ReadInt32();
				continue;
			case 13:
				if (instance == null) {
					Assets.Plugins.GameCode.Data.BotLevelProxy created = new Assets.Plugins.GameCode.Data.BotLevelProxy();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// The reader does not restore the writer's default of 1. When field 13 is absent,
				// DifMagicgame keeps whatever value the object already holds.
				instance.DifMagicgame = source.ReadInt32();
				continue;
			case 14:
				if (instance == null) {
					Assets.Plugins.GameCode.Data.BotLevelProxy created = new Assets.Plugins.GameCode.Data.BotLevelProxy();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.ChangeViewDirPeriod = source.ReadInt32();
				continue;
			case 15:
				if (instance == null) {
					Assets.Plugins.GameCode.Data.BotLevelProxy created = new Assets.Plugins.GameCode.Data.BotLevelProxy();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.ChangeViewDirProb = source.ReadInt32();
				continue;
			case 16:
				if (instance == null) {
					Assets.Plugins.GameCode.Data.BotLevelProxy created = new Assets.Plugins.GameCode.Data.BotLevelProxy();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.ZoneSize = source.ReadInt32();
				continue;
			}
			if (instance == null) {
				Assets.Plugins.GameCode.Data.BotLevelProxy created = new Assets.Plugins.GameCode.Data.BotLevelProxy();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		// As in the other readers, an empty message still produces a new, registered BotLevelProxy
		// rather than null.
		if (instance == null) {
			Assets.Plugins.GameCode.Data.BotLevelProxy created = new Assets.Plugins.GameCode.Data.BotLevelProxy();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
}
