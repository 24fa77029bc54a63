/*
 * Defines three protocol-buffer messages: a player's full state, a batch of players entering, and
 * scene settings that can carry a nested battle block. Each type keeps its values in private
 * fields, and every type follows the same proto3 rule: a value equal to its default (0, "", false,
 * an empty list or null) is never written. WriteTo, CalculateSize, MergeFrom(other) and
 * GetHashCode all use that same test. Incoming bytes go through the static Parser, which creates
 * an empty instance and fills it with MergeFrom(CodedInputStream); outgoing data is sized by
 * CalculateSize and written by WriteTo. player_enter holds player_info entries, which nest
 * ball_info, skill_info and group_info, and Clone copies the whole tree deeply.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ball {

  /// <summary>玩家信息
  /// </summary>
  public sealed class player_info : pb::IMessage<player_info> {
    /// <summary>
    /// One parser is shared by all callers; its factory returns an empty player_info that the
    /// library then fills from the stream, so any field missing from the input keeps its default.
    /// </summary>
    private static readonly pb::MessageParser<player_info> _parser = new pb::MessageParser<player_info>(() => new player_info());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<player_info> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 17 selects this message from the reflection data's list of message types, and it
      // must match player_info's position in that list, or reflection and JSON output will
      // describe a different message.
      get { return global::Ball.MessageReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>玩家uid</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// The field numbers fix the wire tags used below, since a tag is field number × 8 + wire type;
    /// Uid is field 1 with varint type 0, so its tag is 8.
    /// </summary>
    private int uid_;
    /// <summary>IM头像url</summary>
    public const int PurlFieldNumber = 2;
    /// <summary>
    /// Strings start as "" and never null, because the setters reject null; this lets the Length
    /// checks elsewhere run without null guards.
    /// </summary>
    private string purl_ = "";
    /// <summary>IM用户名</summary>
    public const int NameFieldNumber = 3;
    private string name_ = "";
    /// <summary>角度(弧度)</summary>
    public const int DirXFieldNumber = 4;
    /// <summary>
    /// Floats use the fixed32 wire type 5, so DirX goes out as tag 4×8+5 = 37 followed by exactly 4
    /// bytes.
    /// </summary>
    private float dirX_;
    public const int DirYFieldNumber = 5;
    private float dirY_;
    /// <summary>头饰ID</summary>
    public const int CurhaloFieldNumber = 6;
    private int curhalo_;
    /// <summary>球体美术ID</summary>
    public const int CurspriteFieldNumber = 7;
    private int cursprite_;
    /// <summary>球体拖尾ID</summary>
    public const int CursporeFieldNumber = 8;
    private int curspore_;
    /// <summary>速度加成</summary>
    public const int SpeedMultiFieldNumber = 9;
    private float speedMulti_;
    /// <summary>
    /// BulletCount is a float as well, so it uses tag 10×8+5 = 85.
    /// </summary>
    public const int BulletCountFieldNumber = 10;
    private float bulletCount_;
    /// <summary>玩家所拥有的球体信息</summary>
    public const int BallsFieldNumber = 11;
    /// <summary>
    /// This codec uses tag 90 = 11×8+2 (length-delimited): every ball becomes its own tagged entry
    /// and is read back with ball_info.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Ball.ball_info> _repeated_balls_codec
        = pb::FieldCodec.ForMessage(90, global::Ball.ball_info.Parser);
    /// <summary>
    /// The list is readonly, so callers change its contents through Balls and cannot replace it;
    /// only the copy constructor assigns it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Ball.ball_info> balls_ = new pbc::RepeatedField<global::Ball.ball_info>();

    /// <summary>IM需要划分的群组信息</summary>
    public const int GroupInfoFieldNumber = 12;
    /// <summary>
    /// Null means the group info is absent, so it is neither written nor hashed.
    /// </summary>
    private global::Ball.group_info groupInfo_;
    /// <summary>技能</summary>
    public const int SkillsFieldNumber = 13;
    /// <summary>
    /// Skills also use a length-delimited codec, with tag 13×8+2 = 106.
    /// </summary>
    private static readonly pb::FieldCodec<global::Ball.skill_info> _repeated_skills_codec
        = pb::FieldCodec.ForMessage(106, global::Ball.skill_info.Parser);
    private readonly pbc::RepeatedField<global::Ball.skill_info> skills_ = new pbc::RepeatedField<global::Ball.skill_info>();

    /// <summary>断线</summary>
    public const int DisconnectFieldNumber = 14;
    private bool disconnect_;
    /// <summary>磁铁增益BUFF技能</summary>
    public const int MagnetFieldNumber = 15;
    private bool magnet_;
    /// <summary>无敌BUFF技能</summary>
    public const int InvincibleFieldNumber = 16;
    /// <summary>
    /// Field numbers 16 and above produce tags of 128 or more, which take two varint bytes; this is
    /// why WriteTo uses two-byte raw tags and CalculateSize counts 2 for these fields.
    /// </summary>
    private bool invincible_;
    /// <summary>磁铁技能等级</summary>
    public const int MagnetLevelFieldNumber = 17;
    private int magnetLevel_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public player_info() {
    }

    /// <summary>
    /// The copy is deep: scalars and immutable strings are assigned directly, while lists and the
    /// group info are cloned, so changing the copy never changes the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public player_info(player_info other) : this() {
      uid_ = other.uid_;
      purl_ = other.purl_;
      name_ = other.name_;
      dirX_ = other.dirX_;
      dirY_ = other.dirY_;
      curhalo_ = other.curhalo_;
      cursprite_ = other.cursprite_;
      curspore_ = other.curspore_;
      speedMulti_ = other.speedMulti_;
      bulletCount_ = other.bulletCount_;
      // RepeatedField.Clone also clones every message element, so editing a ball in the copy
      // leaves the original's balls unchanged.
      balls_ = other.balls_.Clone();
      // The null check keeps an absent group info absent; an empty instance in its place would
      // serialize as an empty submessage and would change Equals.
      GroupInfo = other.groupInfo_ != null ? other.GroupInfo.Clone() : null;
      skills_ = other.skills_.Clone();
      disconnect_ = other.disconnect_;
      magnet_ = other.magnet_;
      invincible_ = other.invincible_;
      magnetLevel_ = other.magnetLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public player_info Clone() {
      return new player_info(this);
    }

    /// <summary>玩家uid</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>IM头像url</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Purl {
      get { return purl_; }
      set {
        // CheckNotNull throws ArgumentNullException when given null, which protects the non-null
        // string rule described above.
        purl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>IM用户名</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>角度(弧度)</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float DirX {
      get { return dirX_; }
      set {
        dirX_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float DirY {
      get { return dirY_; }
      set {
        dirY_ = value;
      }
    }

    /// <summary>头饰ID</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Curhalo {
      get { return curhalo_; }
      set {
        curhalo_ = value;
      }
    }

    /// <summary>球体美术ID</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Cursprite {
      get { return cursprite_; }
      set {
        cursprite_ = value;
      }
    }

    /// <summary>球体拖尾ID</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Curspore {
      get { return curspore_; }
      set {
        curspore_ = value;
      }
    }

    /// <summary>速度加成</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float SpeedMulti {
      get { return speedMulti_; }
      set {
        speedMulti_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float BulletCount {
      get { return bulletCount_; }
      set {
        bulletCount_ = value;
      }
    }

    /// <summary>玩家所拥有的球体信息</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Ball.ball_info> Balls {
      // There is no setter; the list is changed in place, and WriteTo serializes this same
      // instance.
      get { return balls_; }
    }

    /// <summary>IM需要划分的群组信息</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Ball.group_info GroupInfo {
      // Assigning null removes the field; a non-null value is stored by reference.
      get { return groupInfo_; }
      set {
        groupInfo_ = value;
      }
    }

    /// <summary>技能</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Ball.skill_info> Skills {
      get { return skills_; }
    }

    /// <summary>断线</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Disconnect {
      get { return disconnect_; }
      set {
        disconnect_ = value;
      }
    }

    /// <summary>磁铁增益BUFF技能</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Magnet {
      get { return magnet_; }
      set {
        magnet_ = value;
      }
    }

    /// <summary>无敌BUFF技能</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Invincible {
      get { return invincible_; }
      set {
        invincible_ = value;
      }
    }

    /// <summary>磁铁技能等级</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MagnetLevel {
      get { return magnetLevel_; }
      set {
        magnetLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any object that is not a player_info into null, and the typed overload
      // treats null as unequal.
      return Equals(other as player_info);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(player_info other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // A shortcut for the same reference, which skips the field-by-field comparison.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Purl != other.Purl) return false;
      if (Name != other.Name) return false;
      // Floats are compared exactly with no tolerance, so 0.1f and 0.10000001f count as different
      // directions.
      if (DirX != other.DirX) return false;
      if (DirY != other.DirY) return false;
      if (Curhalo != other.Curhalo) return false;
      if (Cursprite != other.Cursprite) return false;
      if (Curspore != other.Curspore) return false;
      if (SpeedMulti != other.SpeedMulti) return false;
      if (BulletCount != other.BulletCount) return false;
      // RepeatedField.Equals compares the element count and then each element in order, so the
      // same balls in a different order are unequal.
      if(!balls_.Equals(other.balls_)) return false;
      // object.Equals treats two nulls as equal and null versus non-null as unequal, and only
      // calls group_info.Equals when both are present.
      if (!object.Equals(GroupInfo, other.GroupInfo)) return false;
      if(!skills_.Equals(other.skills_)) return false;
      if (Disconnect != other.Disconnect) return false;
      if (Magnet != other.Magnet) return false;
      if (Invincible != other.Invincible) return false;
      if (MagnetLevel != other.MagnetLevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default fields, matching what would be
      // serialized. For example, a message whose only value is Uid = 5 hashes to 1 ^ 5 = 4.
      int hash = 1;
      if (Uid != 0) hash ^= Uid.GetHashCode();
      if (Purl.Length != 0) hash ^= Purl.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (DirX != 0F) hash ^= DirX.GetHashCode();
      if (DirY != 0F) hash ^= DirY.GetHashCode();
      if (Curhalo != 0) hash ^= Curhalo.GetHashCode();
      if (Cursprite != 0) hash ^= Cursprite.GetHashCode();
      if (Curspore != 0) hash ^= Curspore.GetHashCode();
      if (SpeedMulti != 0F) hash ^= SpeedMulti.GetHashCode();
      if (BulletCount != 0F) hash ^= BulletCount.GetHashCode();
      // The lists are always mixed in, whether or not they are empty.
      hash ^= balls_.GetHashCode();
      if (groupInfo_ != null) hash ^= GroupInfo.GetHashCode();
      hash ^= skills_.GetHashCode();
      if (Disconnect != false) hash ^= Disconnect.GetHashCode();
      if (Magnet != false) hash ^= Magnet.GetHashCode();
      if (Invincible != false) hash ^= Invincible.GetHashCode();
      if (MagnetLevel != 0) hash ^= MagnetLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text intended for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in ascending field-number order, each preceded by its tag, and default
    /// values are skipped, so a reader sees them as 0, "" or false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0) {
        // Tag 8 is field 1 as a varint; a negative Uid is sign-extended to 10 bytes.
        output.WriteRawTag(8);
        output.WriteInt32(Uid);
      }
      if (Purl.Length != 0) {
        // Tag 18 = 2×8+2 means the value is length-prefixed UTF-8.
        output.WriteRawTag(18);
        output.WriteString(Purl);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (DirX != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(DirX);
      }
      if (DirY != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(DirY);
      }
      if (Curhalo != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Curhalo);
      }
      if (Cursprite != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Cursprite);
      }
      if (Curspore != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Curspore);
      }
      if (SpeedMulti != 0F) {
        output.WriteRawTag(77);
        output.WriteFloat(SpeedMulti);
      }
      if (BulletCount != 0F) {
        output.WriteRawTag(85);
        output.WriteFloat(BulletCount);
      }
      // Writes one tag-90 entry for each ball, and nothing at all when the list is empty.
      balls_.WriteTo(output, _repeated_balls_codec);
      if (groupInfo_ != null) {
        output.WriteRawTag(98);
        // Tag 98 = 12×8+2, and WriteMessage puts the nested size in front of the group info's
        // bytes.
        output.WriteMessage(GroupInfo);
      }
      skills_.WriteTo(output, _repeated_skills_codec);
      if (Disconnect != false) {
        output.WriteRawTag(112);
        output.WriteBool(Disconnect);
      }
      if (Magnet != false) {
        output.WriteRawTag(120);
        output.WriteBool(Magnet);
      }
      if (Invincible != false) {
        // Field 16 gives tag 128, which does not fit in one varint byte and is encoded as 0x80
        // 0x01.
        output.WriteRawTag(128, 1);
        output.WriteBool(Invincible);
      }
      if (MagnetLevel != 0) {
        // Field 17 gives tag 136, encoded as 0x88 0x01.
        output.WriteRawTag(136, 1);
        output.WriteInt32(MagnetLevel);
      }
    }

    /// <summary>
    /// The result must match WriteTo byte for byte, so it uses the same conditions in the same
    /// order; it is what sizes buffers and the length prefix when this message is nested.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0) {
        // For example, Uid = 300 is the varint 0xAC 0x02, which is 2 bytes; with 1 tag byte that
        // makes 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Uid);
      }
      if (Purl.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so "ab" costs 1+2 = 3,
        // or 4 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Purl);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (DirX != 0F) {
        // A float always costs 1 tag byte plus 4 fixed bytes, whatever its value.
        size += 1 + 4;
      }
      if (DirY != 0F) {
        size += 1 + 4;
      }
      if (Curhalo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Curhalo);
      }
      if (Cursprite != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cursprite);
      }
      if (Curspore != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Curspore);
      }
      if (SpeedMulti != 0F) {
        size += 1 + 4;
      }
      if (BulletCount != 0F) {
        size += 1 + 4;
      }
      size += balls_.CalculateSize(_repeated_balls_codec);
      if (groupInfo_ != null) {
        // ComputeMessageSize already includes the nested message's length prefix, so only the tag
        // byte is added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GroupInfo);
      }
      size += skills_.CalculateSize(_repeated_skills_codec);
      if (Disconnect != false) {
        size += 1 + 1;
      }
      if (Magnet != false) {
        size += 1 + 1;
      }
      if (Invincible != false) {
        // This is 2 tag bytes for field 16 plus 1 byte for the bool.
        size += 2 + 1;
      }
      if (MagnetLevel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MagnetLevel);
      }
      return size;
    }

    /// <summary>
    /// Only non-default values from other overwrite this message's values, so a merge can never
    /// reset a field to 0, "" or false; to clear a field, set the property directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(player_info other) {
      if (other == null) {
        return;
      }
      if (other.Uid != 0) {
        Uid = other.Uid;
      }
      if (other.Purl.Length != 0) {
        Purl = other.Purl;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.DirX != 0F) {
        DirX = other.DirX;
      }
      if (other.DirY != 0F) {
        DirY = other.DirY;
      }
      if (other.Curhalo != 0) {
        Curhalo = other.Curhalo;
      }
      if (other.Cursprite != 0) {
        Cursprite = other.Cursprite;
      }
      if (other.Curspore != 0) {
        Curspore = other.Curspore;
      }
      if (other.SpeedMulti != 0F) {
        SpeedMulti = other.SpeedMulti;
      }
      if (other.BulletCount != 0F) {
        BulletCount = other.BulletCount;
      }
      // List entries are appended, not replaced: merging 3 balls into a message that has 2 leaves
      // 5, and no duplicates are removed.
      balls_.Add(other.balls_);
      if (other.groupInfo_ != null) {
        // The nested group info is merged field by field into the existing instance, which is
        // created empty first if needed, so fields that other leaves unset keep their current
        // values.
        if (groupInfo_ == null) {
          groupInfo_ = new global::Ball.group_info();
        }
        GroupInfo.MergeFrom(other.GroupInfo);
      }
      skills_.Add(other.skills_);
      if (other.Disconnect != false) {
        Disconnect = other.Disconnect;
      }
      if (other.Magnet != false) {
        Magnet = other.Magnet;
      }
      if (other.Invincible != false) {
        Invincible = other.Invincible;
      }
      if (other.MagnetLevel != 0) {
        MagnetLevel = other.MagnetLevel;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, at the end of the input or of the current length limit;
    /// when a scalar field appears more than once, the last value wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not listed here, including a known field number with an unexpected wire type,
            // are skipped and discarded, so they are lost if the message is written out again.
            input.SkipLastField();
            break;
          case 8: {
            Uid = input.ReadInt32();
            break;
          }
          case 18: {
            Purl = input.ReadString();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 37: {
            DirX = input.ReadFloat();
            break;
          }
          case 45: {
            DirY = input.ReadFloat();
            break;
          }
          case 48: {
            Curhalo = input.ReadInt32();
            break;
          }
          case 56: {
            Cursprite = input.ReadInt32();
            break;
          }
          case 64: {
            Curspore = input.ReadInt32();
            break;
          }
          case 77: {
            SpeedMulti = input.ReadFloat();
            break;
          }
          case 85: {
            BulletCount = input.ReadFloat();
            break;
          }
          case 90: {
            // Each tag-90 entry adds one ball to the list, so balls can arrive spread across the
            // stream.
            balls_.AddEntriesFrom(input, _repeated_balls_codec);
            break;
          }
          case 98: {
            // An existing group info is reused, so repeated occurrences merge into it instead of
            // replacing it.
            if (groupInfo_ == null) {
              groupInfo_ = new global::Ball.group_info();
            }
            input.ReadMessage(groupInfo_);
            break;
          }
          case 106: {
            skills_.AddEntriesFrom(input, _repeated_skills_codec);
            break;
          }
          case 112: {
            Disconnect = input.ReadBool();
            break;
          }
          case 120: {
            Magnet = input.ReadBool();
            break;
          }
          // ReadTag returns the decoded number, so the two bytes 0x80 0x01 arrive here as 128.
          case 128: {
            Invincible = input.ReadBool();
            break;
          }
          case 136: {
            MagnetLevel = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Carries a batch of players; the whole message is repeated field 1, so an empty batch
  /// serializes to zero bytes.
  /// </summary>
  public sealed class player_enter : pb::IMessage<player_enter> {
    private static readonly pb::MessageParser<player_enter> _parser = new pb::MessageParser<player_enter>(() => new player_enter());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<player_enter> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 18 must match player_enter's position in the reflection data's list of message
      // types.
      get { return global::Ball.MessageReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int PlayersFieldNumber = 1;
    /// <summary>
    /// Tag 10 = 1×8+2: each player is written as a separate length-delimited entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Ball.player_info> _repeated_players_codec
        = pb::FieldCodec.ForMessage(10, global::Ball.player_info.Parser);
    private readonly pbc::RepeatedField<global::Ball.player_info> players_ = new pbc::RepeatedField<global::Ball.player_info>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public player_enter() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public player_enter(player_enter other) : this() {
      // Every player is cloned deeply, together with its balls, skills and group info.
      players_ = other.players_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public player_enter Clone() {
      return new player_enter(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Ball.player_info> Players {
      get { return players_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as player_enter);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(player_enter other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The comparison depends on order: the same players in a different sequence are unequal.
      if(!players_.Equals(other.players_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= players_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing when Players is empty; on the other side this parses back to an empty list.
      players_.WriteTo(output, _repeated_players_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += players_.CalculateSize(_repeated_players_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(player_enter other) {
      if (other == null) {
        return;
      }
      // Players are appended without any deduplication, so two entries with the same Uid both
      // stay.
      players_.Add(other.players_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Every tag-10 entry parses one player_info and adds it to the list.
            players_.AddEntriesFrom(input, _repeated_players_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Scene settings: a float bullet count, two int fields SkillId and SpeedCd, and an optional
  /// battle_info block, with the same default-skipping rules as above.
  /// </summary>
  public sealed class scene_info : pb::IMessage<scene_info> {
    private static readonly pb::MessageParser<scene_info> _parser = new pb::MessageParser<scene_info>(() => new scene_info());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<scene_info> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 19 must match scene_info's position in the reflection data's list of message types.
      get { return global::Ball.MessageReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int BulletCountFieldNumber = 1;
    private float bulletCount_;
    public const int SkillIdFieldNumber = 2;
    private int skillId_;
    public const int SpeedCdFieldNumber = 3;
    private int speedCd_;
    public const int BattleFieldNumber = 4;
    /// <summary>
    /// Null means no battle block; it is then neither written nor hashed.
    /// </summary>
    private global::Ball.battle_info battle_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public scene_info() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public scene_info(scene_info other) : this() {
      bulletCount_ = other.bulletCount_;
      skillId_ = other.skillId_;
      speedCd_ = other.speedCd_;
      // Clones the battle block only when it is present, so a missing block stays null in the
      // copy.
      Battle = other.battle_ != null ? other.Battle.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public scene_info Clone() {
      return new scene_info(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float BulletCount {
      get { return bulletCount_; }
      set {
        bulletCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkillId {
      get { return skillId_; }
      set {
        skillId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SpeedCd {
      get { return speedCd_; }
      set {
        speedCd_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Ball.battle_info Battle {
      get { return battle_; }
      set {
        battle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as scene_info);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(scene_info other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BulletCount != other.BulletCount) return false;
      if (SkillId != other.SkillId) return false;
      if (SpeedCd != other.SpeedCd) return false;
      // Two null battle blocks count as equal; null against a present block does not.
      if (!object.Equals(Battle, other.Battle)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BulletCount != 0F) hash ^= BulletCount.GetHashCode();
      if (SkillId != 0) hash ^= SkillId.GetHashCode();
      if (SpeedCd != 0) hash ^= SpeedCd.GetHashCode();
      if (battle_ != null) hash ^= Battle.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BulletCount != 0F) {
        // Tag 13 = 1×8+5, a fixed32 float.
        output.WriteRawTag(13);
        output.WriteFloat(BulletCount);
      }
      if (SkillId != 0) {
        // Tags 16 and 24 are fields 2 and 3 as varints.
        output.WriteRawTag(16);
        output.WriteInt32(SkillId);
      }
      if (SpeedCd != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(SpeedCd);
      }
      if (battle_ != null) {
        // Tag 34 = 4×8+2, which carries the length-prefixed battle_info.
        output.WriteRawTag(34);
        output.WriteMessage(Battle);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BulletCount != 0F) {
        size += 1 + 4;
      }
      if (SkillId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillId);
      }
      if (SpeedCd != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SpeedCd);
      }
      if (battle_ != null) {
        // One tag byte plus the nested size, where the nested size already includes its length
        // prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Battle);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(scene_info other) {
      if (other == null) {
        return;
      }
      if (other.BulletCount != 0F) {
        BulletCount = other.BulletCount;
      }
      if (other.SkillId != 0) {
        SkillId = other.SkillId;
      }
      if (other.SpeedCd != 0) {
        SpeedCd = other.SpeedCd;
      }
      // The battle block is merged into any existing one, which is created empty if absent, so
      // battle fields that other leaves unset are kept.
      if (other.battle_ != null) {
        if (battle_ == null) {
          battle_ = new global::Ball.battle_info();
        }
        Battle.MergeFrom(other.Battle);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 13: {
            BulletCount = input.ReadFloat();
            break;
          }
          case 16: {
            SkillId = input.ReadInt32();
            break;
          }
          case 24: {
            SpeedCd = input.ReadInt32();
            break;
          }
          case 34: {
            // A battle block that appears more than once merges into the same instance instead of
            // replacing it.
            if (battle_ == null) {
              battle_ = new global::Ball.battle_info();
            }
            input.ReadMessage(battle_);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
