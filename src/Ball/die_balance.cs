/*
 * Holds a ball's end-of-life summary: round and overall places, round and overall kills, coins,
 * experience, comment code, rank, level before and after, two float scores and two doubling flags.
 * It converts the summary to and from the protobuf wire format. All fifteen fields are plain
 * values with no nested messages or lists, so the code has one branch per field. Each branch
 * writes, sizes, hashes and merges a field only when the field differs from its default. Parser
 * creates a blank instance that MergeFrom(CodedInputStream) fills. Since every field number is at
 * most 15, each key fits in one byte, and CalculateSize depends on that.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ball {

  public sealed class die_balance : pb::IMessage<die_balance>
      , pb::IMessage
      , pb::IDeepCloneable<die_balance>
  {
    /// <summary>
    /// A shared parser whose factory makes a blank die_balance before the wire data is merged in.
    /// </summary>
    private static readonly pb::MessageParser<die_balance> _parser = new pb::MessageParser<die_balance>(() => new die_balance());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<die_balance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 62 of MessageReflection's message list, which JsonFormatter uses to name the
      // fields in ToString.
      get { return global::Ball.MessageReflection.Descriptor.MessageTypes[62]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public die_balance() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public die_balance(die_balance other) : this() {
      // Every field is an int, float or bool, so copying the fields one by one gives a fully
      // independent copy.
      roundLeft_ = other.roundLeft_;
      histroyLeft_ = other.histroyLeft_;
      roundKill_ = other.roundKill_;
      histroyKill_ = other.histroyKill_;
      chip_ = other.chip_;
      exp_ = other.exp_;
      comment_ = other.comment_;
      rankIndex_ = other.rankIndex_;
      totalNum_ = other.totalNum_;
      lvlOld_ = other.lvlOld_;
      lvlNew_ = other.lvlNew_;
      compPoint_ = other.compPoint_;
      totalPoint_ = other.totalPoint_;
      doubleChip_ = other.doubleChip_;
      doubleExp_ = other.doubleExp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public die_balance Clone() {
      return new die_balance(this);
    }

    /// <summary>Field number for the "roundLeft" field.</summary>
    public const int RoundLeftFieldNumber = 1;
    /// <summary>
    /// As with every int here, 0 is the default and is never sent, so a real value of 0 and an
    /// absent value read back the same.
    /// </summary>
    private int roundLeft_;
    /// <summary>
    ///本局的第几名活着
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoundLeft {
      get { return roundLeft_; }
      set {
        roundLeft_ = value;
      }
    }

    /// <summary>Field number for the "histroyLeft" field.</summary>
    public const int HistroyLeftFieldNumber = 2;
    private int histroyLeft_;
    /// <summary>
    ///总排名
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HistroyLeft {
      get { return histroyLeft_; }
      set {
        histroyLeft_ = value;
      }
    }

    /// <summary>Field number for the "roundKill" field.</summary>
    public const int RoundKillFieldNumber = 3;
    private int roundKill_;
    /// <summary>
    ///本次共吃掉多少
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoundKill {
      get { return roundKill_; }
      set {
        roundKill_ = value;
      }
    }

    /// <summary>Field number for the "histroyKill" field.</summary>
    public const int HistroyKillFieldNumber = 4;
    private int histroyKill_;
    /// <summary>
    ///总共吃掉多少
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HistroyKill {
      get { return histroyKill_; }
      set {
        histroyKill_ = value;
      }
    }

    /// <summary>Field number for the "chip" field.</summary>
    public const int ChipFieldNumber = 5;
    private int chip_;
    /// <summary>
    ///本次吃到币数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Chip {
      get { return chip_; }
      set {
        chip_ = value;
      }
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 6;
    private int exp_;
    /// <summary>
    ///本次增加的经验值
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "comment" field.</summary>
    public const int CommentFieldNumber = 7;
    private int comment_;
    /// <summary>
    ///点评类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Comment {
      get { return comment_; }
      set {
        comment_ = value;
      }
    }

    /// <summary>Field number for the "rankIndex" field.</summary>
    public const int RankIndexFieldNumber = 8;
    /// <summary>
    /// Stored as sent; this class applies no limit to the value.
    /// </summary>
    private int rankIndex_;
    /// <summary>
    ///排名新增, 小于 5 的才算进排行榜
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankIndex {
      get { return rankIndex_; }
      set {
        rankIndex_ = value;
      }
    }

    /// <summary>Field number for the "totalNum" field.</summary>
    public const int TotalNumFieldNumber = 9;
    private int totalNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalNum {
      get { return totalNum_; }
      set {
        totalNum_ = value;
      }
    }

    /// <summary>Field number for the "lvlOld" field.</summary>
    public const int LvlOldFieldNumber = 10;
    /// <summary>
    /// LvlOld and LvlNew travel as separate fields; nothing here checks how one relates to the
    /// other.
    /// </summary>
    private int lvlOld_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LvlOld {
      get { return lvlOld_; }
      set {
        lvlOld_ = value;
      }
    }

    /// <summary>Field number for the "lvlNew" field.</summary>
    public const int LvlNewFieldNumber = 11;
    private int lvlNew_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LvlNew {
      get { return lvlNew_; }
      set {
        lvlNew_ = value;
      }
    }

    /// <summary>Field number for the "compPoint" field.</summary>
    public const int CompPointFieldNumber = 12;
    /// <summary>
    /// -0.0F compares equal to 0F, so a negative zero is not written and is read back as +0.
    /// </summary>
    private float compPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CompPoint {
      get { return compPoint_; }
      set {
        compPoint_ = value;
      }
    }

    /// <summary>Field number for the "totalPoint" field.</summary>
    public const int TotalPointFieldNumber = 13;
    private float totalPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float TotalPoint {
      get { return totalPoint_; }
      set {
        totalPoint_ = value;
      }
    }

    /// <summary>Field number for the "doubleChip" field.</summary>
    public const int DoubleChipFieldNumber = 14;
    /// <summary>
    /// Only true is written; false is the default and takes no bytes.
    /// </summary>
    private bool doubleChip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool DoubleChip {
      get { return doubleChip_; }
      set {
        doubleChip_ = value;
      }
    }

    /// <summary>Field number for the "doubleExp" field.</summary>
    public const int DoubleExpFieldNumber = 15;
    private bool doubleExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool DoubleExp {
      get { return doubleExp_; }
      set {
        doubleExp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as die_balance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(die_balance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all fifteen fields in field-number order and stops at the first difference.
      if (RoundLeft != other.RoundLeft) return false;
      if (HistroyLeft != other.HistroyLeft) return false;
      if (RoundKill != other.RoundKill) return false;
      if (HistroyKill != other.HistroyKill) return false;
      if (Chip != other.Chip) return false;
      if (Exp != other.Exp) return false;
      if (Comment != other.Comment) return false;
      if (RankIndex != other.RankIndex) return false;
      if (TotalNum != other.TotalNum) return false;
      if (LvlOld != other.LvlOld) return false;
      if (LvlNew != other.LvlNew) return false;
      if (CompPoint != other.CompPoint) return false;
      if (TotalPoint != other.TotalPoint) return false;
      if (DoubleChip != other.DoubleChip) return false;
      if (DoubleExp != other.DoubleExp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields; an all-default message always hashes
      // to 1.
      int hash = 1;
      if (RoundLeft != 0) hash ^= RoundLeft.GetHashCode();
      if (HistroyLeft != 0) hash ^= HistroyLeft.GetHashCode();
      if (RoundKill != 0) hash ^= RoundKill.GetHashCode();
      if (HistroyKill != 0) hash ^= HistroyKill.GetHashCode();
      if (Chip != 0) hash ^= Chip.GetHashCode();
      if (Exp != 0) hash ^= Exp.GetHashCode();
      if (Comment != 0) hash ^= Comment.GetHashCode();
      if (RankIndex != 0) hash ^= RankIndex.GetHashCode();
      if (TotalNum != 0) hash ^= TotalNum.GetHashCode();
      if (LvlOld != 0) hash ^= LvlOld.GetHashCode();
      if (LvlNew != 0) hash ^= LvlNew.GetHashCode();
      if (CompPoint != 0F) hash ^= CompPoint.GetHashCode();
      if (TotalPoint != 0F) hash ^= TotalPoint.GetHashCode();
      if (DoubleChip != false) hash ^= DoubleChip.GetHashCode();
      if (DoubleExp != false) hash ^= DoubleExp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // For fields 1 to 11 the key is the field number shifted left three bits with wire type 0,
      // giving tags 8, 16, 24 and so on up to 88.
      if (RoundLeft != 0) {
        output.WriteRawTag(8);
        // A negative int32 is written as a ten-byte varint; for example, RoundLeft -1 takes 1 + 10
        // = 11 bytes.
        output.WriteInt32(RoundLeft);
      }
      if (HistroyLeft != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(HistroyLeft);
      }
      if (RoundKill != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RoundKill);
      }
      if (HistroyKill != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(HistroyKill);
      }
      if (Chip != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Chip);
      }
      if (Exp != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Exp);
      }
      if (Comment != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Comment);
      }
      if (RankIndex != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(RankIndex);
      }
      if (TotalNum != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(TotalNum);
      }
      if (LvlOld != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(LvlOld);
      }
      if (LvlNew != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(LvlNew);
      }
      if (CompPoint != 0F) {
        // Tag 101 is field 12 with wire type 5, so the float is sent as four fixed bytes.
        output.WriteRawTag(101);
        output.WriteFloat(CompPoint);
      }
      if (TotalPoint != 0F) {
        // Tag 109 is field 13 with wire type 5, also four fixed bytes.
        output.WriteRawTag(109);
        output.WriteFloat(TotalPoint);
      }
      if (DoubleChip != false) {
        // Tag 112 is field 14 with wire type 0; a true value is the single varint byte 1.
        output.WriteRawTag(112);
        output.WriteBool(DoubleChip);
      }
      if (DoubleExp != false) {
        // Tag 120 is field 15, the last field number whose key fits in one byte; a field 16 would
        // need a two-byte key and a different count in CalculateSize.
        output.WriteRawTag(120);
        output.WriteBool(DoubleExp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must equal what WriteTo emits. Example: RoundLeft 3, Chip 150, CompPoint 1.5 and DoubleExp
      // true give (1+1)+(1+2)+(1+4)+(1+1) = 12 bytes.
      int size = 0;
      if (RoundLeft != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoundLeft);
      }
      if (HistroyLeft != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HistroyLeft);
      }
      if (RoundKill != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoundKill);
      }
      if (HistroyKill != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HistroyKill);
      }
      if (Chip != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chip);
      }
      if (Exp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exp);
      }
      if (Comment != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Comment);
      }
      if (RankIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankIndex);
      }
      if (TotalNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalNum);
      }
      if (LvlOld != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LvlOld);
      }
      if (LvlNew != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LvlNew);
      }
      if (CompPoint != 0F) {
        // One key byte plus four bytes for the fixed-width float.
        size += 1 + 4;
      }
      if (TotalPoint != 0F) {
        size += 1 + 4;
      }
      if (DoubleChip != false) {
        // One key byte plus one byte for the bool.
        size += 1 + 1;
      }
      if (DoubleExp != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(die_balance other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Zero values in other are skipped, so a merge only overwrites with non-zero values and can
      // never reset a count or level to 0.
      if (other.RoundLeft != 0) {
        RoundLeft = other.RoundLeft;
      }
      if (other.HistroyLeft != 0) {
        HistroyLeft = other.HistroyLeft;
      }
      if (other.RoundKill != 0) {
        RoundKill = other.RoundKill;
      }
      if (other.HistroyKill != 0) {
        HistroyKill = other.HistroyKill;
      }
      if (other.Chip != 0) {
        Chip = other.Chip;
      }
      if (other.Exp != 0) {
        Exp = other.Exp;
      }
      if (other.Comment != 0) {
        Comment = other.Comment;
      }
      if (other.RankIndex != 0) {
        RankIndex = other.RankIndex;
      }
      if (other.TotalNum != 0) {
        TotalNum = other.TotalNum;
      }
      if (other.LvlOld != 0) {
        LvlOld = other.LvlOld;
      }
      if (other.LvlNew != 0) {
        LvlNew = other.LvlNew;
      }
      // A zero score in other leaves the current score unchanged.
      if (other.CompPoint != 0F) {
        CompPoint = other.CompPoint;
      }
      if (other.TotalPoint != 0F) {
        TotalPoint = other.TotalPoint;
      }
      // Only true is copied, so a merge can set a doubling flag but never clear it.
      if (other.DoubleChip != false) {
        DoubleChip = other.DoubleChip;
      }
      if (other.DoubleExp != false) {
        DoubleExp = other.DoubleExp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not kept.
            input.SkipLastField();
            break;
          case 8: {
            // If a field appears more than once, the last value read wins.
            RoundLeft = input.ReadInt32();
            break;
          }
          case 16: {
            HistroyLeft = input.ReadInt32();
            break;
          }
          case 24: {
            RoundKill = input.ReadInt32();
            break;
          }
          case 32: {
            HistroyKill = input.ReadInt32();
            break;
          }
          case 40: {
            Chip = input.ReadInt32();
            break;
          }
          case 48: {
            Exp = input.ReadInt32();
            break;
          }
          case 56: {
            Comment = input.ReadInt32();
            break;
          }
          case 64: {
            RankIndex = input.ReadInt32();
            break;
          }
          case 72: {
            TotalNum = input.ReadInt32();
            break;
          }
          case 80: {
            LvlOld = input.ReadInt32();
            break;
          }
          case 88: {
            LvlNew = input.ReadInt32();
            break;
          }
          case 101: {
            // Reads the four fixed bytes that follow tag 101.
            CompPoint = input.ReadFloat();
            break;
          }
          case 109: {
            TotalPoint = input.ReadFloat();
            break;
          }
          case 112: {
            // Any non-zero varint after tag 112 reads as true.
            DoubleChip = input.ReadBool();
            break;
          }
          case 120: {
            DoubleExp = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
