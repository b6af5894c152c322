/*
 * Reads a character data proxy and reads and writes a rectangle proxy as field-numbered protobuf
 * messages, for a custom protobuf-net TypeModel. Each Read loops over field headers until the
 * reader reports no more, and picks the property to fill from the field number. It creates the
 * target object only when the first field arrives, or at the end if none did, and registers it
 * with the reader through NoteObject. Nested messages go through other Read overloads of the same
 * partial class, each wrapped in a StartSubItem/EndSubItem pair. Write for the rectangle leaves
 * out zero-valued floats, so reading them back keeps whatever the target already holds.
 */
using System;
using System.Collections.Generic;
using Assets.Plugins.GameCode.Data;
using ProtoBuf;
using ProtoBuf.Meta;
using ServerData;

public sealed partial class ServerDataSerializer : TypeModel
{
    /// <summary>
    /// Merges fields into instance, or into a new object when instance is null. Field numbers map
    /// as follows: 1 Id, 2 Title, 3 Description, 4 Feature, 5 Class, 6 Sex, 7 Cloth, 8 Money, 9
    /// Skills, 10 SelectSet, 11 SelectWeapon, 12 SelectHair, 14 StartSpell, 15 Bonus, 16
    /// SkillsPoints. Any other number, 13 included, is skipped.
    /// </summary>
    private static PersDataProxy Read(PersDataProxy instance, ProtoReader source)
    {
      while (true)
      {
        int num;
        // A result of zero or less means the current message or stream has ended, which is the
        // only exit from the loop.
        if ((num = source.ReadFieldHeader()) <= 0)
          break;
        if (num != 1)
        {
          if (num != 2)
          {
            if (num != 3)
            {
              if (num != 4)
              {
                if (num != 5)
                {
                  if (num != 6)
                  {
                    if (num != 7)
                    {
                      if (num != 8)
                      {
                        if (num != 9)
                        {
                          if (num != 10)
                          {
                            if (num != 11)
                            {
                              if (num != 12)
                              {
                                if (num != 14)
                                {
                                  if (num != 15)
                                  {
                                    if (num != 16)
                                    {
                                      // An unrecognised field still forces the object to exist, so
                                      // the caller gets a non-null result. SkipField then consumes
                                      // its payload; without that call, the payload bytes would be
                                      // read as the next field header.
                                      if (instance == null)
                                      {
                                        instance = new PersDataProxy();
                                        // The object is registered with the reader as soon as it
                                        // is created, before any nested sub-item is read into it.
                                        ProtoReader.NoteObject((object) instance, source);
                                      }
                                      source.SkipField();
                                    }
                                    else
                                    {
                                      if (instance == null)
                                      {
                                        instance = new PersDataProxy();
                                        ProtoReader.NoteObject((object) instance, source);
                                      }
                                      // Integer fields are assigned directly: a later occurrence
                                      // of the same field number overwrites an earlier one.
                                      instance.SkillsPoints = source.ReadInt32();
                                    }
                                  }
                                  else
                                  {
                                    if (instance == null)
                                    {
                                      instance = new PersDataProxy();
                                      ProtoReader.NoteObject((object) instance, source);
                                    }
                                    // The existing Bonus is passed in so the nested Read can fill
                                    // it. The property is replaced only when that call returns a
                                    // non-null object.
                                    ItemProxy bonus = instance.Bonus;
                                    // StartSubItem confines reading to the length-prefixed
                                    // sub-message. The matching EndSubItem, given the same token,
                                    // returns the reader to the outer message; skipping it would
                                    // misalign every following field.
                                    SubItemToken token = ProtoReader.StartSubItem(source);
                                    ItemProxy readBonus = Read(bonus, source);
                                    ProtoReader.EndSubItem(token, source);
                                    if (readBonus != null)
                                      instance.Bonus = readBonus;
                                  }
                                }
                                else
                                {
                                  if (instance == null)
                                  {
                                    instance = new PersDataProxy();
                                    ProtoReader.NoteObject((object) instance, source);
                                  }
                                  SpellProxy startSpell = instance.StartSpell;
                                  SubItemToken token = ProtoReader.StartSubItem(source);
                                  SpellProxy readStartSpell = Read(startSpell, source);
                                  ProtoReader.EndSubItem(token, source);
                                  if (readStartSpell != null)
                                    instance.StartSpell = readStartSpell;
                                }
                              }
                              else
                              {
                                if (instance == null)
                                {
                                  instance = new PersDataProxy();
                                  ProtoReader.NoteObject((object) instance, source);
                                }
                                // A null string leaves the previous SelectHair in place rather
                                // than clearing it.
                                string str = source.ReadString();
                                if (str != null)
                                  instance.SelectHair = str;
                              }
                            }
                            else
                            {
                              if (instance == null)
                              {
                                instance = new PersDataProxy();
                                ProtoReader.NoteObject((object) instance, source);
                              }
                              string str = source.ReadString();
                              if (str != null)
                                instance.SelectWeapon = str;
                            }
                          }
                          else
                          {
                            if (instance == null)
                            {
                              instance = new PersDataProxy();
                              ProtoReader.NoteObject((object) instance, source);
                            }
                            string str = source.ReadString();
                            if (str != null)
                              instance.SelectSet = str;
                          }
                        }
                        else
                        {
                          if (instance == null)
                          {
                            instance = new PersDataProxy();
                            ProtoReader.NoteObject((object) instance, source);
                          }
                          // Repeated field 9 appends to any skills already on the object rather
                          // than replacing them.
                          SkillInfo[] skills = instance.Skills;
                          List<SkillInfo> skillInfoList = new List<SkillInfo>();
                          // The current field number is kept so that TryReadFieldHeader consumes
                          // the next header only when it repeats this field. Any other header ends
                          // the do-loop and is handled by the outer loop.
                          int fieldNumber = source.FieldNumber;
                          do
                          {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each skill is read into a fresh object, because the seed is null
                            // rather than an existing array element.
                            SkillInfo skill = Read((SkillInfo) null, source);
                            ProtoReader.EndSubItem(token, source);
                            skillInfoList.Add(skill);
                          }
                          while (source.TryReadFieldHeader(fieldNumber));
                          // For example, with 2 existing skills and 3 read here, the new array has
                          // length 5: old entries at indexes 0–1 and new ones at 2–4.
                          int length = skills != null ? skills.Length : 0;
                          // The old array length is both the copy guard and the start offset for
                          // the new entries.
                          SkillInfo[] array = new SkillInfo[length + skillInfoList.Count];
                          if (length != 0)
                            skills.CopyTo(array, 0);
                          skillInfoList.CopyTo(array, length);
                          // The new array is never null, so Skills is always reassigned, even when
                          // no old skills existed.
                          if (array != null)
                            instance.Skills = array;
                        }
                      }
                      else
                      {
                        if (instance == null)
                        {
                          instance = new PersDataProxy();
                          ProtoReader.NoteObject((object) instance, source);
                        }
                        // Map field 8 adds its entries to the existing dictionary when there is
                        // one, so earlier entries survive.
                        Dictionary<MoneyType, int> money = instance.Money;
                        Dictionary<MoneyType, int> originalMoney = money;
                        if (money == null)
                          money = new Dictionary<MoneyType, int>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                          // Each entry is read from a default pair, so a key or value missing from
                          // the sub-message keeps its default.
                          KeyValuePair<MoneyType, int> defaultPair = new KeyValuePair<MoneyType, int>();
                          SubItemToken token = ProtoReader.StartSubItem(source);
                          KeyValuePair<MoneyType, int> pair = Read(defaultPair, source);
                          ProtoReader.EndSubItem(token, source);
                          // Dictionary.Add throws ArgumentException on a key that is already
                          // present, whether it came from earlier in this stream or from the
                          // pre-existing dictionary.
                          money.Add(pair.Key, pair.Value);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        // If the original dictionary was filled in place, newMoney is null and the
                        // property is left as is. For example, Money null means a new dictionary
                        // is created, the references differ, and it is assigned.
                        Dictionary<MoneyType, int> newMoney = originalMoney == money ? null : money;
                        if (newMoney != null)
                          instance.Money = newMoney;
                      }
                    }
                    else
                    {
                      if (instance == null)
                      {
                        instance = new PersDataProxy();
                        ProtoReader.NoteObject((object) instance, source);
                      }
                      string str = source.ReadString();
                      if (str != null)
                        instance.Cloth = str;
                    }
                  }
                  else
                  {
                    if (instance == null)
                    {
                      instance = new PersDataProxy();
                      ProtoReader.NoteObject((object) instance, source);
                    }
                    // Sex is taken as a raw Int32, with no range check here.
                    instance.Sex = source.ReadInt32();
                  }
                }
                else
                {
                  if (instance == null)
                  {
                    instance = new PersDataProxy();
                    ProtoReader.NoteObject((object) instance, source);
                  }
                  instance.Class = source.ReadInt32();
                }
              }
              else
              {
                if (instance == null)
                {
                  instance = new PersDataProxy();
                  ProtoReader.NoteObject((object) instance, source);
                }
                string str = source.ReadString();
                if (str != null)
                  instance.Feature = str;
              }
            }
            else
            {
              if (instance == null)
              {
                instance = new PersDataProxy();
                ProtoReader.NoteObject((object) instance, source);
              }
              string str = source.ReadString();
              if (str != null)
                instance.Description = str;
            }
          }
          else
          {
            if (instance == null)
            {
              instance = new PersDataProxy();
              ProtoReader.NoteObject((object) instance, source);
            }
            string str = source.ReadString();
            if (str != null)
              instance.Title = str;
          }
        }
        else
        {
          if (instance == null)
          {
            instance = new PersDataProxy();
            ProtoReader.NoteObject((object) instance, source);
          }
          instance.Id = source.ReadInt32();
        }
      }
      // A message with no fields at all still produces a registered, non-null object.
      if (instance == null)
      {
        PersDataProxy dataProxy = new PersDataProxy();
        ProtoReader.NoteObject((object) dataProxy, source);
        instance = dataProxy;
      }
      return instance;
    }

    /// <summary>
    /// Writes X, Y, W and H as Fixed32 floats under fields 1 to 4, in that order. Only an exact
    /// RectProxy is accepted; any subtype goes to ThrowUnexpectedSubtype.
    /// </summary>
    private static void Write(RectProxy item, ProtoWriter dest)
    {
      if (((object) item).GetType() != typeof (RectProxy))
        TypeModel.ThrowUnexpectedSubtype(typeof (RectProxy), ((object) item).GetType());
      float x = item.X;
      // The float is widened to double for the comparison. Both 0 and negative zero compare equal
      // to 0.0 and are left out, while NaN is unequal and is written. For example, X=0, Y=5, W=10,
      // H=0 emits only fields 2 and 3.
      if ((double) x != 0.0)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(x, dest);
      }
      float y = item.Y;
      if ((double) y != 0.0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(y, dest);
      }
      float w = item.W;
      if ((double) w != 0.0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(w, dest);
      }
      float h = item.H;
      // H is the last field, so a zero value simply returns with nothing written.
      if ((double) h == 0.0)
        return;
      ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(h, dest);
    }

    /// <summary>
    /// Mirrors Write: each float is read with ReadSingle into the property for its field number. A
    /// field Write left out because it was zero is not touched here, so it keeps the target's
    /// existing value. Unknown numbers are skipped.
    /// </summary>
    private static RectProxy Read(RectProxy instance, ProtoReader source)
    {
      while (true)
      {
        int num;
        if ((num = source.ReadFieldHeader()) <= 0)
          break;
        if (num != 1)
        {
          if (num != 2)
          {
            if (num != 3)
            {
              if (num != 4)
              {
                // As in the character reader, an unknown field still creates the object before its
                // payload is skipped.
                if (instance == null)
                {
                  instance = new RectProxy();
                  ProtoReader.NoteObject((object) instance, source);
                }
                source.SkipField();
              }
              else
              {
                if (instance == null)
                {
                  instance = new RectProxy();
                  ProtoReader.NoteObject((object) instance, source);
                }
                // A repeated field 4 overwrites H, so the last value in the stream wins; the same
                // holds for X, Y and W.
                instance.H = source.ReadSingle();
              }
            }
            else
            {
              if (instance == null)
              {
                instance = new RectProxy();
                ProtoReader.NoteObject((object) instance, source);
              }
              instance.W = source.ReadSingle();
            }
          }
          else
          {
            if (instance == null)
            {
              instance = new RectProxy();
              ProtoReader.NoteObject((object) instance, source);
            }
            instance.Y = source.ReadSingle();
          }
        }
        else
        {
          if (instance == null)
          {
            instance = new RectProxy();
            ProtoReader.NoteObject((object) instance, source);
          }
          instance.X = source.ReadSingle();
        }
      }
      // An empty sub-message still yields a new, registered RectProxy instead of null.
      if (instance == null)
      {
        RectProxy rectProxy = new RectProxy();
        ProtoReader.NoteObject((object) rectProxy, source);
        instance = rectProxy;
      }
      return instance;
    }
}
