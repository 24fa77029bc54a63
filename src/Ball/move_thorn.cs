/*
 * Carries a spore id and an optional thorn_info, and converts them to and from the protobuf wire
 * format. Parser creates a blank instance that MergeFrom(CodedInputStream) fills. WriteTo and
 * CalculateSize both skip a zero id and a null thorn, so they agree on the byte count. Clone
 * copies the nested thorn, so a clone never shares it with its source.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ball {

  public sealed class move_thorn : pb::IMessage<move_thorn>
      , pb::IMessage
      , pb::IDeepCloneable<move_thorn>
  {
    /// <summary>
    /// A shared parser whose factory makes a blank move_thorn for each parse.
    /// </summary>
    private static readonly pb::MessageParser<move_thorn> _parser = new pb::MessageParser<move_thorn>(() => new move_thorn());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<move_thorn> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 61 of MessageReflection's message list; ToString's JSON output depends on
      // it.
      get { return global::Ball.MessageReflection.Descriptor.MessageTypes[61]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public move_thorn() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public move_thorn(move_thorn other) : this() {
      sporeId_ = other.sporeId_;
      // Clones the nested thorn so later edits to either message stay separate; null stays null.
      Thorn = other.thorn_ != null ? other.Thorn.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public move_thorn Clone() {
      return new move_thorn(this);
    }

    /// <summary>Field number for the "sporeId" field.</summary>
    public const int SporeIdFieldNumber = 1;
    /// <summary>
    /// An id of 0 is not written, so the receiver cannot tell it from an unset id.
    /// </summary>
    private int sporeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SporeId {
      get { return sporeId_; }
      set {
        sporeId_ = value;
      }
    }

    /// <summary>Field number for the "thorn" field.</summary>
    public const int ThornFieldNumber = 2;
    /// <summary>
    /// Null means absent: it is left out of the output, the size and the hash.
    /// </summary>
    private global::Ball.thorn_info thorn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Ball.thorn_info Thorn {
      get { return thorn_; }
      set {
        thorn_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as move_thorn);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(move_thorn other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SporeId != other.SporeId) return false;
      // Two null thorns compare equal; a null thorn and an empty one do not.
      if (!object.Equals(Thorn, other.Thorn)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs only the non-default fields into a starting value of 1, so messages that are equal
      // always hash alike.
      int hash = 1;
      if (SporeId != 0) hash ^= SporeId.GetHashCode();
      if (thorn_ != null) hash ^= Thorn.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SporeId != 0) {
        // Tag 8 is field 1 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(SporeId);
      }
      if (thorn_ != null) {
        // Tag 18 is field 2 with wire type 2 (length-delimited), followed by the thorn's length
        // and bytes.
        output.WriteRawTag(18);
        output.WriteMessage(Thorn);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo; for example, SporeId 5 with an empty thorn gives (1+1)+(1+1) = 4
      // bytes.
      int size = 0;
      if (SporeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SporeId);
      }
      if (thorn_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Thorn);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(move_thorn other) {
      if (other == null) {
        return;
      }
      // A zero SporeId in other is ignored, so merging cannot clear an id.
      if (other.SporeId != 0) {
        SporeId = other.SporeId;
      }
      if (other.thorn_ != null) {
        // Creates the thorn if it is absent, then merges other's thorn into it field by field
        // instead of replacing it.
        if (thorn_ == null) {
          thorn_ = new global::Ball.thorn_info();
        }
        Thorn.MergeFrom(other.Thorn);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0, which means the input is used up.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and lost.
            input.SkipLastField();
            break;
          case 8: {
            SporeId = input.ReadInt32();
            break;
          }
          case 18: {
            // A second field-2 record merges into the thorn already read instead of replacing it.
            if (thorn_ == null) {
              thorn_ = new global::Ball.thorn_info();
            }
            input.ReadMessage(thorn_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
