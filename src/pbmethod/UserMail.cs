/*
 * A protobuf-net message for one element of ListUserMail's list. It holds an integer, two strings,
 * a long, an unpacked repeated long and a second integer. Every scalar and string has a declared
 * default and is skipped on write when it holds that default.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
        [Serializable]
        [ProtoContract(Name = @"UserMail")]
        public partial class UserMail : IExtensible
        {
            private int _id = default(int);

            [DefaultValue(default(int))]
            [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }
            private string _title = "";

            /// <summary>
            /// title and description start as empty strings. Each is written as length-prefixed
            /// UTF-8 only when it is non-empty.
            /// </summary>
            [DefaultValue("")]
            [ProtoMember(2, IsRequired = false, Name = @"title", DataFormat = DataFormat.Default)]
            public string title
            {
                get { return _title; }
                set { _title = value; }
            }
            private string _description = "";

            [DefaultValue("")]
            [ProtoMember(3, IsRequired = false, Name = @"description", DataFormat = DataFormat.Default)]
            public string description
            {
                get { return _description; }
                set { _description = value; }
            }
            private long _dateCreated = default(long);

            /// <summary>
            /// Stored as a 64-bit TwosComplement varint. Zero is omitted, so a decoded 0 may mean
            /// the tag was absent.
            /// </summary>
            [ProtoMember(4, IsRequired = false, Name = @"dateCreated", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(long))]
            public long dateCreated
            {
                get { return _dateCreated; }
                set { _dateCreated = value; }
            }
            private readonly List<long> _lstItem = new List<long>();

            /// <summary>
            /// Each long in lstItem is its own tag 5 entry. The list is readonly, so decoding
            /// appends to it.
            /// </summary>
            [ProtoMember(5, Name = @"lstItem", DataFormat = DataFormat.TwosComplement)]
            public List<long> lstItem
            {
                get { return _lstItem; }
            }

            private int _received;

            /// <summary>
            /// There is no explicit initializer, but the int starts at 0, which matches the
            /// declared default. The field therefore behaves like the other optional scalars, and 0
            /// is not written.
            /// </summary>
            [DefaultValue(default(int))]
            [ProtoMember(6, IsRequired = false, Name = @"received", DataFormat = DataFormat.TwosComplement)]
            public int received
            {
                get { return _received; }
                set { _received = value; }
            }

            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
    
    
}
