/*
 * A small protobuf-net message that pairs an optional string at tag 1 with an unpacked repeated
 * long at tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
   [Serializable, ProtoContract(Name=@"BonusProto")]
   public partial class BonusProto : IExtensible
   {
     private string _title = "";
     /// <summary>
     /// The empty string is both the initial value and the declared default. An empty title is not
     /// written, and an absent one reads back as empty.
     /// </summary>
     [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
     [global::System.ComponentModel.DefaultValue("")]
     public string title
     {
       get { return _title; }
       set { _title = value; }
     }
     private readonly List<long> _aDetail = new List<long>();
     /// <summary>
     /// Getter-only readonly list. Decoding appends each tag 2 value to it, and callers add items
     /// rather than assign a list.
     /// </summary>
     [global::ProtoBuf.ProtoMember(2, Name=@"aDetail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
     public List<long> aDetail
     {
       get { return _aDetail; }
     }
     private IExtension extensionObject;
     IExtension IExtensible.GetExtensionObject(bool createIfMissing)
       { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
   }
  
}
