/*
 * Describes a clan as a protobuf-net message: id, name, owner fields, member counts, trophy and
 * join rules, a status text, a member list and a list of log strings. Scalars default to 0 or the
 * empty string and are skipped on the wire while they hold those values. Both lists are readonly
 * and have no setters, so decoding fills the lists created at construction. Fields the class does
 * not define are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"ClanInfor")]
    public partial class ClanInfor : IExtensible
    {
        private int _id = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name = "";

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _owner = "";

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"owner", DataFormat = DataFormat.Default)]
        public string owner
        {
            get { return _owner; }
            set { _owner = value; }
        }
        private string _ownerName = "";

        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"ownerName", DataFormat = DataFormat.Default)]
        public string ownerName
        {
            get { return _ownerName; }
            set { _ownerName = value; }
        }
        /// <summary>
        /// numberMember and maxMember are independent fields. Nothing here ties numberMember to
        /// member.Count or keeps it at or below maxMember.
        /// </summary>
        private int _numberMember = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"numberMember", DataFormat = DataFormat.TwosComplement)]
        public int numberMember
        {
            get { return _numberMember; }
            set { _numberMember = value; }
        }
        private int _maxMember = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"maxMember", DataFormat = DataFormat.TwosComplement)]
        public int maxMember
        {
            get { return _maxMember; }
            set { _maxMember = value; }
        }
        private int _trophy = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"trophy", DataFormat = DataFormat.TwosComplement)]
        public int trophy
        {
            get { return _trophy; }
            set { _trophy = value; }
        }
        private int _joinRule = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name = @"joinRule", DataFormat = DataFormat.TwosComplement)]
        public int joinRule
        {
            get { return _joinRule; }
            set { _joinRule = value; }
        }
        private int _joinTrophy = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(9, IsRequired = false, Name = @"joinTrophy", DataFormat = DataFormat.TwosComplement)]
        public int joinTrophy
        {
            get { return _joinTrophy; }
            set { _joinTrophy = value; }
        }
        /// <summary>
        /// Each ClanMember is a nested message with tag byte 0x52 (field 10, length-delimited), and
        /// list order follows wire order.
        /// </summary>
        private readonly List<ClanMember> _member = new List<ClanMember>();

        [ProtoMember(10, Name = @"member", DataFormat = DataFormat.Default)]
        public List<ClanMember> member
        {
            get { return _member; }
        }

        private string _status = "";

        [DefaultValue("")]
        [ProtoMember(11, IsRequired = false, Name = @"status", DataFormat = DataFormat.Default)]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// These are repeated strings, not ActivityLog messages. Each entry is a separate field 12
        /// record with tag 0x62 and its own length, and empty strings inside the list are still
        /// written.
        /// </summary>
        private readonly List<string> _activityLog = new List<string>();

        [ProtoMember(12, Name = @"activityLog", DataFormat = DataFormat.Default)]
        public List<string> activityLog
        {
            get { return _activityLog; }
        }

        /// <summary>
        /// Stays null until protobuf-net asks for it with createIfMissing true, such as while
        /// reading a field this class does not define.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
