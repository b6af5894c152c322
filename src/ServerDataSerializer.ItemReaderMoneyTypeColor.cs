/*
 * Reads protobuf wire data into an item record, and reads and writes a money type and a color.
 * Each Read method loops over field headers until the reader reports the end of the current
 * message. It creates its target on the first field, or at the end if there were none, registers
 * it with the reader, and assigns fields by number. Nested messages, the sell price map and the
 * skill list are read entry by entry between StartSubItem and EndSubItem and handed to the
 * matching Read overload. The Write methods emit only non-zero integers and non-null strings,
 * under the same field numbers their Read counterparts expect.
 */
using System;
using System.Collections.Generic;
using Assets.Plugins.GameCode;
using ProtoBuf;
using ProtoBuf.Meta;
using ServerData;
using Type = System.Type;
public sealed partial class ServerDataSerializer:TypeModel
{
/// <summary>
/// Merges fields into the given item, or into a new one when it is null. Fields absent from the
/// stream keep their current values, and a passed-in instance is the one returned.
/// </summary>
private static Assets.Plugins.GameCode.Data.ItemProxy Read(Assets.Plugins.GameCode.Data.ItemProxy item,ProtoBuf.ProtoReader reader)
{
// fieldNumber holds the number of a repeated field so a loop can keep consuming entries that share
// it.
int field;SubItemToken token;int fieldNumber;
// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
while((field=reader.ReadFieldHeader())>0){switch(field){
case 1:
// Every case repeats this creation so the item exists before its first field is set. NoteObject
// registers the new instance with the reader before any nested content is read.
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}item.Id=reader.ReadInt32();
break;
case 2:
// A null string leaves the existing Title untouched, and the same rule holds for every string
// field below.
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}Assets.Plugins.GameCode.Data.ItemProxy titleOwner=item;var title=reader.ReadString();if((object)title!=null){titleOwner.Title=title;}
break;
case 3:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}Assets.Plugins.GameCode.Data.ItemProxy titleBlueOwner=item;var titleBlue=reader.ReadString();if((object)titleBlue!=null){titleBlueOwner.TitleBlue=titleBlue;}
break;
case 4:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}Assets.Plugins.GameCode.Data.ItemProxy titleGreenOwner=item;var titleGreen=reader.ReadString();if((object)titleGreen!=null){titleGreenOwner.TitleGreen=titleGreen;}
break;
case 5:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}Assets.Plugins.GameCode.Data.ItemProxy descriptionOwner=item;var description=reader.ReadString();if((object)description!=null){descriptionOwner.Description=description;}
break;
case 6:
// The current Slot is passed to the nested Read so its fields are merged into it. EndSubItem with
// the same token closes the length-delimited sub-message that StartSubItem opened.
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}Assets.Plugins.GameCode.Data.ItemProxy slotOwner=item;ServerData.Slot oldSlot=item.Slot;token=ProtoReader.StartSubItem(reader);ServerData.Slot slot;
slot=Read(oldSlot,reader);ProtoReader.EndSubItem(token,reader);if((object)slot!=null){slotOwner.Slot=slot;}
break;
case 7:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}item.Class=reader.ReadInt32();
break;
case 8:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}Assets.Plugins.GameCode.Data.ItemProxy colorOwner=item;var color=reader.ReadString();if((object)color!=null){colorOwner.Color=color;}
break;
case 9:
// The existing dictionary is reused and filled in place; a new one is made only when SellPrice is
// null.
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}Assets.Plugins.GameCode.Data.ItemProxy priceOwner=item;Dictionary<ServerData.MoneyType,int> prices=priceOwner.SellPrice;Dictionary<ServerData.MoneyType,int> oldPrices=prices;if((object)prices==null){prices=new Dictionary<ServerData.MoneyType,int>();}fieldNumber=reader.FieldNumber;
// Each map entry arrives as its own field-9 record, so entries are read until the next header
// carries a different number.
do{
// Each entry starts from the default key and a value of 0, so a field missing from the entry keeps
// that default.
Dictionary<ServerData.MoneyType,int> priceTarget=prices;KeyValuePair<ServerData.MoneyType,int> defaultPair=new KeyValuePair<ServerData.MoneyType,int>(default(ServerData.MoneyType),default(int));
KeyValuePair<ServerData.MoneyType,int> seedPair=defaultPair;token=ProtoReader.StartSubItem(reader);KeyValuePair<ServerData.MoneyType,int> pair;
// Adding through ICollection calls Dictionary.Add, which throws on a key already present. That
// includes a key left in a reused dictionary from an earlier read.
pair=Read(seedPair,reader);ProtoReader.EndSubItem(token,reader);((ICollection<KeyValuePair<ServerData.MoneyType,int>>)priceTarget).Add(pair);}while(reader.TryReadFieldHeader(fieldNumber));
// SellPrice is assigned only when a new dictionary was created. For example, a null SellPrice gets
// the new map, while a non-null one was already filled in place and is not reassigned.
Dictionary<ServerData.MoneyType,int> newPrices = (object)oldPrices==(object)prices ? null : prices;if((object)newPrices!=null){priceOwner.SellPrice=newPrices;}
break;
case 10:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}item.Sex=reader.ReadInt32();
break;
case 11:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}item.TotalWeight=reader.ReadInt32();
break;
case 12:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}item.LifeTime=reader.ReadInt32();
break;
case 13:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}item.DeathTime=reader.ReadInt32();
break;
case 14:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}Assets.Plugins.GameCode.Data.ItemProxy modelOwner=item;var model=reader.ReadString();if((object)model!=null){modelOwner.Model=model;}
break;
case 15:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}Assets.Plugins.GameCode.Data.ItemProxy modelBlueOwner=item;var modelBlue=reader.ReadString();if((object)modelBlue!=null){modelBlueOwner.ModelBlue=modelBlue;}
break;
case 16:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}Assets.Plugins.GameCode.Data.ItemProxy modelGreenOwner=item;var modelGreen=reader.ReadString();if((object)modelGreen!=null){modelGreenOwner.ModelGreen=modelGreen;}
break;
case 17:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}Assets.Plugins.GameCode.Data.ItemProxy pictureOwner=item;var picture=reader.ReadString();if((object)picture!=null){pictureOwner.Picture=picture;}
break;
case 18:
// CreateTime is read in protobuf-net's BCL DateTime layout through BclHelpers rather than as a
// plain integer.
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}item.CreateTime=BclHelpers.ReadDateTime(reader);
break;
case 19:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}item.Set=reader.ReadInt32();
break;
case 20:
// Skills are appended rather than replaced: entries read here go after any existing array
// contents.
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}Assets.Plugins.GameCode.Data.ItemProxy skillsOwner=item;var oldSkills=skillsOwner.Skills;ServerData.SkillInfo[] newSkills;
List<ServerData.SkillInfo> readSkills=new List<ServerData.SkillInfo>();fieldNumber=reader.FieldNumber;do{
List<ServerData.SkillInfo> skillTarget=readSkills;token=ProtoReader.StartSubItem(reader);ServerData.SkillInfo skill;
// Passing null makes each skill a fresh object instead of merging into an existing one.
skill=Read((ServerData.SkillInfo)null,reader);ProtoReader.EndSubItem(token,reader);
skillTarget.Add(skill);}while(reader.TryReadFieldHeader(fieldNumber));ServerData.SkillInfo[] existingSkills=oldSkills;int oldCount;
if(oldSkills==null){oldCount=0;}else{oldCount=existingSkills.Length;}
// The count of existing skills is the offset where the newly read skills start. For example, 2
// existing and 3 read give an array of 5 with the new ones at indexes 2 to 4.
newSkills=new ServerData.SkillInfo[oldCount+readSkills.Count];if(oldCount!=0){oldSkills.CopyTo(newSkills,0);}
// Skills is set to the combined array, which holds at least the one skill the loop always reads.
readSkills.CopyTo(newSkills,oldCount);if(newSkills!=null){skillsOwner.Skills=newSkills;}
break;
case 21:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}item.PutOn=reader.ReadBoolean();
break;
case 22:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}item.New=reader.ReadBoolean();
break;
case 23:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}item.RashodkaEffect=reader.ReadInt32();
break;
case 24:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}item.RashodkaPower=reader.ReadInt32();
break;
case 25:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}item.RashodkaNextTurns=reader.ReadInt32();
break;
case 26:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}item.RashodkaEffectTurns=reader.ReadInt32();
break;
case 27:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}item.RealItemsCount=reader.ReadInt32();
break;
case 28:
// The current FatalityScenarioName is passed in and merged into, the same way as Slot.
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}Assets.Plugins.GameCode.Data.ItemProxy fatalityOwner=item;ServerData.Fatality oldFatality=item.FatalityScenarioName;token=ProtoReader.StartSubItem(reader);ServerData.Fatality fatality;
fatality=Read(oldFatality,reader);ProtoReader.EndSubItem(token,reader);if((object)fatality!=null){fatalityOwner.FatalityScenarioName=fatality;}
break;
case 29:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}item.TotalWeightMax=reader.ReadInt32();
break;
case 30:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}item.GiveSkillsCount=reader.ReadInt32();
break;
case 31:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}Assets.Plugins.GameCode.Data.ItemProxy battlePictureOwner=item;var battlePicture=reader.ReadString();if((object)battlePicture!=null){battlePictureOwner.PictureInBattle=battlePicture;}
break;
case 32:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}item.MaxStars=reader.ReadInt32();
break;
case 33:
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}item.CurrentStars=reader.ReadInt32();
break;
default:
// The item is still created for an unknown field number, so a stream holding only unknown fields
// yields a new item.
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}reader.SkipField();
break;}}
// With no fields at all, such as an empty sub-message, a new empty item is returned rather than
// null.
if((object)item==null){var created=new Assets.Plugins.GameCode.Data.ItemProxy();ProtoReader.NoteObject(created,reader);item=created;}return item;}
/// <summary>
/// Writes Id and Code as varints under fields 1 and 3, and Title as a string under field 2.
/// </summary>
private static void Write(ServerData.MoneyType moneyType,ProtoBuf.ProtoWriter writer)
{
// An instance of a subclass throws here instead of being written with only MoneyType's own fields.
if((object)moneyType.GetType()!=typeof(ServerData.MoneyType)){TypeModel.ThrowUnexpectedSubtype(typeof(ServerData.MoneyType),moneyType.GetType());}
// Zero is skipped, and a fresh instance already holds 0, so reading back restores it. For example,
// Id 0 writes nothing, while Id 5 writes header 1 and then 5.
int number=moneyType.Id;if(number!=0){int id=number;ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);ProtoWriter.WriteInt32(id,writer);}
// Only null is tested, so an empty Title is still written and reads back as empty.
string title=moneyType.Title;if((object)title!=null){ProtoWriter.WriteFieldHeader(2,WireType.String,writer);ProtoWriter.WriteString(title,writer);}
number=moneyType.Code;if(number!=0){int code=number;ProtoWriter.WriteFieldHeader(3,WireType.Variant,writer);ProtoWriter.WriteInt32(code,writer);}}
/// <summary>
/// Uses the same creation and merge pattern as the item reader, with field numbers 1 to 3 mirroring
/// Write.
/// </summary>
private static ServerData.MoneyType Read(ServerData.MoneyType moneyType,ProtoBuf.ProtoReader reader)
{
int field;while((field=reader.ReadFieldHeader())>0){switch(field){
case 1:
if((object)moneyType==null){var created=new ServerData.MoneyType();ProtoReader.NoteObject(created,reader);moneyType=created;}moneyType.Id=reader.ReadInt32();
break;
case 2:
if((object)moneyType==null){var created=new ServerData.MoneyType();ProtoReader.NoteObject(created,reader);moneyType=created;}ServerData.MoneyType titleOwner=moneyType;var title=reader.ReadString();if((object)title!=null){titleOwner.Title=title;}
break;
case 3:
// Code is read as an integer, matching the varint Write emits for field 3.
if((object)moneyType==null){var created=new ServerData.MoneyType();ProtoReader.NoteObject(created,reader);moneyType=created;}moneyType.Code=reader.ReadInt32();
break;
default:
// Unknown numbers are skipped after the instance exists, so older readers tolerate added fields.
if((object)moneyType==null){var created=new ServerData.MoneyType();ProtoReader.NoteObject(created,reader);moneyType=created;}reader.SkipField();
break;}}
// An empty message yields a new MoneyType with default values rather than null.
if((object)moneyType==null){var created=new ServerData.MoneyType();ProtoReader.NoteObject(created,reader);moneyType=created;}return moneyType;}
/// <summary>
/// Unlike MoneyType, Code here is a string and goes out under field 3 with the String wire type.
/// </summary>
private static void Write(ServerData.ServerColor color,ProtoBuf.ProtoWriter writer)
{
// The same exact-type check applies: subclasses of ServerColor throw rather than being written.
if((object)color.GetType()!=typeof(ServerData.ServerColor)){TypeModel.ThrowUnexpectedSubtype(typeof(ServerData.ServerColor),color.GetType());}
// A zero Id writes nothing, and the reader then leaves Id at the instance's current value.
int number=color.Id;if(number!=0){int id=number;ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);ProtoWriter.WriteInt32(id,writer);}
string title=color.Title;if((object)title!=null){ProtoWriter.WriteFieldHeader(2,WireType.String,writer);ProtoWriter.WriteString(title,writer);}
// Both strings are written only when not null; empty strings are still sent.
string code=color.Code;if((object)code!=null){ProtoWriter.WriteFieldHeader(3,WireType.String,writer);ProtoWriter.WriteString(code,writer);}}
/// <summary>
/// Merges into the given color or a new one, with field numbers matching the Write above.
/// </summary>
private static ServerData.ServerColor Read(ServerData.ServerColor color,ProtoBuf.ProtoReader reader)
{
int field;while((field=reader.ReadFieldHeader())>0){switch(field){
case 1:
if((object)color==null){var created=new ServerData.ServerColor();ProtoReader.NoteObject(created,reader);color=created;}color.Id=reader.ReadInt32();
break;
case 2:
if((object)color==null){var created=new ServerData.ServerColor();ProtoReader.NoteObject(created,reader);color=created;}ServerData.ServerColor titleOwner=color;var title=reader.ReadString();if((object)title!=null){titleOwner.Title=title;}
break;
case 3:
// A null Code leaves the existing value in place, as Title does for field 2.
if((object)color==null){var created=new ServerData.ServerColor();ProtoReader.NoteObject(created,reader);color=created;}ServerData.ServerColor codeOwner=color;var code=reader.ReadString();if((object)code!=null){codeOwner.Code=code;}
break;
default:
if((object)color==null){var created=new ServerData.ServerColor();ProtoReader.NoteObject(created,reader);color=created;}reader.SkipField();
break;}}
// An empty message yields a new ServerColor rather than null.
if((object)color==null){var created=new ServerData.ServerColor();ProtoReader.NoteObject(created,reader);color=created;}return color;}}
