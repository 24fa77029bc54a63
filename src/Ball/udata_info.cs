/*
 * Holds one protobuf message of fourteen fields: four strings, nine 32-bit integers and one nested
 * level_info message. It converts the message to and from the protobuf binary wire format. WriteTo
 * and CalculateSize skip any field left at its default (0, empty string or null level_info), and
 * must agree on that rule so the computed size matches the bytes written.
 * MergeFrom(CodedInputStream) parses bytes field by field, while MergeFrom(udata_info) overlays
 * only another instance's non-default values. Clone, Equals and GetHashCode all walk the same
 * field list, so adding a field means touching every one of these methods.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ball {

  #region Messages
  /// <summary>
  /// 用户信息
  /// </summary>
  public sealed class udata_info : pb::IMessage<udata_info> {
    /// <summary>
    /// Shared parser whose factory makes an empty instance for the library to fill from bytes, for
    /// example through Parser.ParseFrom.
    /// </summary>
    private static readonly pb::MessageParser<udata_info> _parser = new pb::MessageParser<udata_info>(() => new udata_info());

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;

    /// <summary>Field number for the "chip" field.</summary>
    public const int ChipFieldNumber = 2;
    private int chip_;

    /// <summary>Field number for the "diamond" field.</summary>
    public const int DiamondFieldNumber = 3;
    private int diamond_;

    /// <summary>Field number for the "sex" field.</summary>
    public const int SexFieldNumber = 4;
    private int sex_;

    /// <summary>Field number for the "vip" field.</summary>
    public const int VipFieldNumber = 5;
    private int vip_;

    /// <summary>Field number for the "sns_id" field.</summary>
    public const int SnsIdFieldNumber = 6;

    /// <summary>Field number for the "purl" field.</summary>
    public const int PurlFieldNumber = 7;

    /// <summary>Field number for the "cursprite" field.</summary>
    public const int CurspriteFieldNumber = 8;
    private int cursprite_;

    /// <summary>Field number for the "curhalo" field.</summary>
    public const int CurhaloFieldNumber = 9;
    private int curhalo_;

    /// <summary>Field number for the "curspore" field.</summary>
    public const int CursporeFieldNumber = 10;
    private int curspore_;

    /// <summary>Field number for the "wxmpappid" field.</summary>
    public const int WxmpappidFieldNumber = 11;

    /// <summary>Field number for the "level_info" field.</summary>
    public const int LevelInfoFieldNumber = 12;
    /// <summary>
    /// Null means the nested message is absent; the serialization, merge and hash methods all test
    /// this reference rather than the property.
    /// </summary>
    private level_info levelInfo_;

    /// <summary>Field number for the "in_scene" field.</summary>
    public const int InSceneFieldNumber = 13;
    private int inScene_;

    /// <summary>Field number for the "coupon" field.</summary>
    public const int CouponFieldNumber = 14;
    private int coupon_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<udata_info> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the file-level reflection data, so it depends on
      // this message's place in that list.
      get { return global::Ball.MessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public udata_info() {
    }

    /// <summary>
    /// Copies every field; strings are immutable and can be shared, but the nested level_info is
    /// cloned so the copy and the source never share a mutable object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public udata_info(udata_info other) : this() {
      name_ = other.name_;
      chip_ = other.chip_;
      diamond_ = other.diamond_;
      sex_ = other.sex_;
      vip_ = other.vip_;
      snsId_ = other.snsId_;
      purl_ = other.purl_;
      cursprite_ = other.cursprite_;
      curhalo_ = other.curhalo_;
      curspore_ = other.curspore_;
      wxmpappid_ = other.wxmpappid_;
      // A null nested message stays null in the copy instead of becoming an empty instance.
      LevelInfo = other.levelInfo_ != null ? other.LevelInfo.Clone() : null;
      inScene_ = other.inScene_;
      coupon_ = other.coupon_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public udata_info Clone() {
      return new udata_info(this);
    }

    /// <summary>
    /// String fields start as the empty string, and their setters throw on null, so the Length
    /// checks elsewhere never meet a null string.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Chip {
      get { return chip_; }
      set {
        chip_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Diamond {
      get { return diamond_; }
      set {
        diamond_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sex {
      get { return sex_; }
      set {
        sex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Vip {
      get { return vip_; }
      set {
        vip_ = value;
      }
    }

    private string snsId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SnsId {
      get { return snsId_; }
      set {
        snsId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    private string purl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Purl {
      get { return purl_; }
      set {
        purl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Cursprite {
      get { return cursprite_; }
      set {
        cursprite_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Curhalo {
      get { return curhalo_; }
      set {
        curhalo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Curspore {
      get { return curspore_; }
      set {
        curspore_ = value;
      }
    }

    private string wxmpappid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Wxmpappid {
      get { return wxmpappid_; }
      set {
        wxmpappid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Unlike the string setters, this one accepts null, which clears the nested message so it is
    /// neither written nor hashed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public level_info LevelInfo {
      get { return levelInfo_; }
      set {
        levelInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int InScene {
      get { return inScene_; }
      set {
        inScene_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Coupon {
      get { return coupon_; }
      set {
        coupon_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as udata_info);
    }

    /// <summary>
    /// Compares every field by value; identical references short-circuit to true and a null
    /// argument gives false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(udata_info other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      if (Chip != other.Chip) return false;
      if (Diamond != other.Diamond) return false;
      if (Sex != other.Sex) return false;
      if (Vip != other.Vip) return false;
      if (SnsId != other.SnsId) return false;
      if (Purl != other.Purl) return false;
      if (Cursprite != other.Cursprite) return false;
      if (Curhalo != other.Curhalo) return false;
      if (Curspore != other.Curspore) return false;
      if (Wxmpappid != other.Wxmpappid) return false;
      // object.Equals handles a null on either side and otherwise defers to level_info's own
      // equality.
      if (!object.Equals(LevelInfo, other.LevelInfo)) return false;
      if (InScene != other.InScene) return false;
      if (Coupon != other.Coupon) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an all-default instance hashes to 1;
      // with only Chip set to 5 the result is 1 ^ 5 = 4, since an int hashes to its own value.
      int hash = 1;
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Chip != 0) hash ^= Chip.GetHashCode();
      if (Diamond != 0) hash ^= Diamond.GetHashCode();
      if (Sex != 0) hash ^= Sex.GetHashCode();
      if (Vip != 0) hash ^= Vip.GetHashCode();
      if (SnsId.Length != 0) hash ^= SnsId.GetHashCode();
      if (Purl.Length != 0) hash ^= Purl.GetHashCode();
      if (Cursprite != 0) hash ^= Cursprite.GetHashCode();
      if (Curhalo != 0) hash ^= Curhalo.GetHashCode();
      if (Curspore != 0) hash ^= Curspore.GetHashCode();
      if (Wxmpappid.Length != 0) hash ^= Wxmpappid.GetHashCode();
      if (levelInfo_ != null) hash ^= LevelInfo.GetHashCode();
      if (InScene != 0) hash ^= InScene.GetHashCode();
      if (Coupon != 0) hash ^= Coupon.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for debugging and logs only.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order. Each raw tag is the field number shifted left
      // three bits, ORed with the wire type: here 1 << 3 | 2 = 10, where 2 marks a
      // length-delimited string.
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (Chip != 0) {
        // Tag 16 is 2 << 3 | 0, where wire type 0 marks a varint integer.
        output.WriteRawTag(16);
        output.WriteInt32(Chip);
      }
      if (Diamond != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Diamond);
      }
      if (Sex != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Sex);
      }
      if (Vip != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Vip);
      }
      if (SnsId.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(SnsId);
      }
      if (Purl.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Purl);
      }
      if (Cursprite != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Cursprite);
      }
      if (Curhalo != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Curhalo);
      }
      if (Curspore != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Curspore);
      }
      if (Wxmpappid.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(Wxmpappid);
      }
      if (levelInfo_ != null) {
        // Tag 98 is 12 << 3 | 2. The nested message is written with a length prefix, so readers
        // can skip it as one block.
        output.WriteRawTag(98);
        output.WriteMessage(LevelInfo);
      }
      if (InScene != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(InScene);
      }
      if (Coupon != 0) {
        output.WriteRawTag(112);
        // Tag 112 is 14 << 3 | 0, the last field and the largest tag here; every tag stays below
        // 128 and so fits in one byte.
        output.WriteInt32(Coupon);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors the conditions in WriteTo exactly, adding one byte per present field for its
      // single-byte tag.
      int size = 0;
      if (Name.Length != 0) {
        // The string size includes the varint length prefix plus the UTF-8 bytes. For example,
        // Name "ab" adds 1 + (1 + 2) = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Chip != 0) {
        // Int32 values are varints: Chip 300 needs 2 bytes, so 3 with its tag, while any negative
        // value is sign-extended and takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chip);
      }
      if (Diamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Diamond);
      }
      if (Sex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sex);
      }
      if (Vip != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Vip);
      }
      if (SnsId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SnsId);
      }
      if (Purl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Purl);
      }
      if (Cursprite != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cursprite);
      }
      if (Curhalo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Curhalo);
      }
      if (Curspore != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Curspore);
      }
      if (Wxmpappid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Wxmpappid);
      }
      if (levelInfo_ != null) {
        // The message size includes the nested message's own length prefix, matching the
        // WriteMessage call in WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LevelInfo);
      }
      if (InScene != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InScene);
      }
      if (Coupon != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Coupon);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(udata_info other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so merging can never reset a field back to 0 or
      // the empty string.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Chip != 0) {
        Chip = other.Chip;
      }
      if (other.Diamond != 0) {
        Diamond = other.Diamond;
      }
      if (other.Sex != 0) {
        Sex = other.Sex;
      }
      if (other.Vip != 0) {
        Vip = other.Vip;
      }
      if (other.SnsId.Length != 0) {
        SnsId = other.SnsId;
      }
      if (other.Purl.Length != 0) {
        Purl = other.Purl;
      }
      if (other.Cursprite != 0) {
        Cursprite = other.Cursprite;
      }
      if (other.Curhalo != 0) {
        Curhalo = other.Curhalo;
      }
      if (other.Curspore != 0) {
        Curspore = other.Curspore;
      }
      if (other.Wxmpappid.Length != 0) {
        Wxmpappid = other.Wxmpappid;
      }
      // The nested message is merged recursively, not replaced. An empty target is created first
      // so the source's set fields land in it.
      if (other.levelInfo_ != null) {
        if (levelInfo_ == null) {
          levelInfo_ = new global::Ball.level_info();
        }
        LevelInfo.MergeFrom(other.LevelInfo);
      }
      if (other.InScene != 0) {
        InScene = other.InScene;
      }
      if (other.Coupon != 0) {
        Coupon = other.Coupon;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; each tag selects the field
      // to read next.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are skipped and not kept, so re-serializing this instance drops
            // them.
            input.SkipLastField();
            break;
          // If a scalar field appears more than once in the input, the later value overwrites the
          // earlier one.
          case 10: {
            Name = input.ReadString();
            break;
          }
          case 16: {
            Chip = input.ReadInt32();
            break;
          }
          case 24: {
            Diamond = input.ReadInt32();
            break;
          }
          case 32: {
            Sex = input.ReadInt32();
            break;
          }
          case 40: {
            Vip = input.ReadInt32();
            break;
          }
          case 50: {
            SnsId = input.ReadString();
            break;
          }
          case 58: {
            Purl = input.ReadString();
            break;
          }
          case 64: {
            Cursprite = input.ReadInt32();
            break;
          }
          case 72: {
            Curhalo = input.ReadInt32();
            break;
          }
          case 80: {
            Curspore = input.ReadInt32();
            break;
          }
          case 90: {
            Wxmpappid = input.ReadString();
            break;
          }
          case 98: {
            // Repeated occurrences of field 12 merge into the same nested instance instead of
            // replacing it, matching MergeFrom(udata_info).
            if (levelInfo_ == null) {
              levelInfo_ = new global::Ball.level_info();
            }
            input.ReadMessage(levelInfo_);
            break;
          }
          case 104: {
            InScene = input.ReadInt32();
            break;
          }
          case 112: {
            Coupon = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
