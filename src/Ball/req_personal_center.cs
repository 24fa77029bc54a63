/*
 * Holds the request for a player's profile screen and converts it to and from the protobuf wire
 * format. It has four scalar fields: query uid, uid, game id and client id. WriteTo and
 * CalculateSize skip any field still at 0 or the empty string, so a blank query uid is simply
 * absent on the wire, and the field's own comment ties that absence to querying one's own profile.
 * MergeFrom(CodedInputStream) reads tags until the input ends, while MergeFrom(other) copies only
 * non-default values, so a merge can never reset a field to zero. Parser builds a new instance for
 * each message and fills it through MergeFrom.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ball {

#region Messages
public sealed partial class req_personal_center : pb::IMessage<req_personal_center> {
  /// <summary>
  /// The factory gives every parse its own empty instance, so parsed messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<req_personal_center> _parser = new pb::MessageParser<req_personal_center>(() => new req_personal_center());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<req_personal_center> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is found by position in the shared reflection descriptor's message list, so
    // this index must match where the message sits in that list.
    get { return global::Ball.MessageReflection.Descriptor.MessageTypes[78]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public req_personal_center() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public req_personal_center(req_personal_center other) : this() {
    // All four fields are value types or immutable strings, so copying the backing fields gives a
    // fully independent clone.
    queryUid_ = other.queryUid_;
    uid_ = other.uid_;
    gameId_ = other.gameId_;
    clientId_ = other.clientId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public req_personal_center Clone() {
    return new req_personal_center(this);
  }

  /// <summary>Field number for the "query_uid" field.</summary>
  public const int QueryUidFieldNumber = 1;
  private int queryUid_;
  /// <summary>
  /// 不传这个参数则查询自己的
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int QueryUid {
    get { return queryUid_; }
    set {
      queryUid_ = value;
    }
  }

  /// <summary>Field number for the "uid" field.</summary>
  public const int UidFieldNumber = 2;
  private int uid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Uid {
    get { return uid_; }
    set {
      uid_ = value;
    }
  }

  /// <summary>Field number for the "game_id" field.</summary>
  public const int GameIdFieldNumber = 3;
  private int gameId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int GameId {
    get { return gameId_; }
    set {
      gameId_ = value;
    }
  }

  /// <summary>Field number for the "client_id" field.</summary>
  public const int ClientIdFieldNumber = 4;
  private string clientId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ClientId {
    get { return clientId_; }
    set {
      // Null is rejected here, so ClientId is never null and the Length checks below cannot throw.
      clientId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as req_personal_center);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(req_personal_center other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (QueryUid != other.QueryUid) return false;
    if (Uid != other.Uid) return false;
    if (GameId != other.GameId) return false;
    // String inequality compares contents, not references.
    if (ClientId != other.ClientId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Fields at their default add nothing to the hash, as they add nothing on the wire, and Equals
    // compares the same values, so equal messages always hash alike.
    int hash = 1;
    if (QueryUid != 0) hash ^= QueryUid.GetHashCode();
    if (Uid != 0) hash ^= Uid.GetHashCode();
    if (GameId != 0) hash ^= GameId.GetHashCode();
    if (ClientId.Length != 0) hash ^= ClientId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (QueryUid != 0) {
      // Tag 8 is field number 1 shifted left three bits with wire type 0 (varint). Tags 16 and 24
      // are fields 2 and 3 in the same way, and 34 is field 4 (4 << 3 | 2) as a length-delimited
      // string.
      output.WriteRawTag(8);
      output.WriteInt32(QueryUid);
    }
    if (Uid != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Uid);
    }
    if (GameId != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(GameId);
    }
    if (ClientId.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(ClientId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (QueryUid != 0) {
      // The leading 1 is the one-byte tag. A negative int32 takes a ten-byte varint, so QueryUid =
      // -1 adds 11 bytes, while QueryUid = 5 adds 2.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(QueryUid);
    }
    if (Uid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Uid);
    }
    if (GameId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameId);
    }
    if (ClientId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(req_personal_center other) {
    if (other == null) {
      return;
    }
    // A zero or empty value in other looks the same as an unset one, so it never overwrites a
    // value already held here.
    if (other.QueryUid != 0) {
      QueryUid = other.QueryUid;
    }
    if (other.Uid != 0) {
      Uid = other.Uid;
    }
    if (other.GameId != 0) {
      GameId = other.GameId;
    }
    if (other.ClientId.Length != 0) {
      ClientId = other.ClientId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop. If a field appears more than
    // once, the last value read wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and not stored, so fields this class does not know are lost
          // if the message is written out again.
          input.SkipLastField();
          break;
        case 8: {
          QueryUid = input.ReadInt32();
          break;
        }
        case 16: {
          Uid = input.ReadInt32();
          break;
        }
        case 24: {
          GameId = input.ReadInt32();
          break;
        }
        case 34: {
          ClientId = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
