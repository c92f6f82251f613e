/*
 * A protobuf-net message that combines integer and long scalars, a string and two optional
 * ListCommonVector sub-messages. It is the element type of CitadelConfig's aCitadel list. Scalars
 * and the string are omitted on write when they hold their defaults, and both sub-messages are
 * omitted while null. A decoded instance therefore shows defaults wherever the sender left fields
 * out.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"Citadel")]
    public partial class Citadel : IExtensible
    {
        private int _citadelId = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"citadelId", DataFormat = DataFormat.TwosComplement)]
        public int citadelId
        {
            get { return _citadelId; }
            set { _citadelId = value; }
        }
        private int _type = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _numOfGate = default(int);

        /// <summary>
        /// The attribute order differs from the neighbouring members but has no effect on the
        /// encoding.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"numOfGate", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int numOfGate
        {
            get { return _numOfGate; }
            set { _numOfGate = value; }
        }
        private int _clanId = default(int);

        [ProtoMember(4, IsRequired = false, Name = @"clanId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int clanId
        {
            get { return _clanId; }
            set { _clanId = value; }
        }
        private long _timedef = default(long);

        /// <summary>
        /// timedef is 64-bit, so values beyond the int range survive the round trip. As a
        /// TwosComplement varint, any negative value costs ten bytes.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"timedef", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long timedef
        {
            get { return _timedef; }
            set { _timedef = value; }
        }
        private string _clanName = "";

        /// <summary>
        /// The string is written as length-prefixed UTF-8. An empty name is skipped, so an instance
        /// decoded without tag 6 keeps the initial empty string.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name = @"clanName", DataFormat = DataFormat.Default)]
        public string clanName
        {
            get { return _clanName; }
            set { _clanName = value; }
        }
        private ListCommonVector _aGate = null;

        /// <summary>
        /// Starts null and stays null when tag 7 is absent on read. Code that reads aGate must
        /// handle null rather than expect an empty ListCommonVector.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(7, IsRequired = false, Name = @"aGate", DataFormat = DataFormat.Default)]
        public ListCommonVector aGate
        {
            get { return _aGate; }
            set { _aGate = value; }
        }
        private ListCommonVector _aLog = null;

        /// <summary>
        /// Same null rule as aGate, applied to tag 8.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(8, IsRequired = false, Name = @"aLog", DataFormat = DataFormat.Default)]
        public ListCommonVector aLog
        {
            get { return _aLog; }
            set { _aLog = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
