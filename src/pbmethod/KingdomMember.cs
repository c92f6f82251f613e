/*
 * Describes one kingdom member as a protobuf-net message: a user id, two name strings, several
 * rank and point counters, a hero id, a level and a kingdom name. Each field has a DefaultValue
 * matching its initializer, so zeros and empty strings are never written, and an absent field
 * decodes to that same default. Field numbers 1 to 10 each fit in a one-byte tag. Fields the class
 * does not define are kept in the extension object and written back on encode.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"KingdomMember")]
    public partial class KingdomMember : IExtensible
    {
        private int _userId = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"userId", DataFormat = DataFormat.TwosComplement)]
        public int userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        /// <summary>
        /// username and screenname are two separate strings, and nothing in this class fills an
        /// empty screenname from username.
        /// </summary>
        private string _username = "";

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"username", DataFormat = DataFormat.Default)]
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }
        private string _screenname = "";

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"screenname", DataFormat = DataFormat.Default)]
        public string screenname
        {
            get { return _screenname; }
            set { _screenname = value; }
        }
        private int _rankTrophy = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"rankTrophy", DataFormat = DataFormat.TwosComplement)]
        public int rankTrophy
        {
            get { return _rankTrophy; }
            set { _rankTrophy = value; }
        }
        private int _heroId = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"heroId", DataFormat = DataFormat.TwosComplement)]
        public int heroId
        {
            get { return _heroId; }
            set { _heroId = value; }
        }
        /// <summary>
        /// point and stealPoint are plain ints. With TwosComplement rather than ZigZag, a negative
        /// stealPoint is written as a ten-byte sign-extended varint.
        /// </summary>
        private int _point = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"point", DataFormat = DataFormat.TwosComplement)]
        public int point
        {
            get { return _point; }
            set { _point = value; }
        }
        private int _stealPoint = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"stealPoint", DataFormat = DataFormat.TwosComplement)]
        public int stealPoint
        {
            get { return _stealPoint; }
            set { _stealPoint = value; }
        }
        private int _rankGame = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name = @"rankGame", DataFormat = DataFormat.TwosComplement)]
        public int rankGame
        {
            get { return _rankGame; }
            set { _rankGame = value; }
        }
        private int _level = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(9, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// kingdom is a string here, not a Kingdom message. An empty value is omitted, and the
        /// field 10 tag byte is 0x52.
        /// </summary>
        private string _kingdom = "";

        [DefaultValue("")]
        [ProtoMember(10, IsRequired = false, Name = @"kingdom", DataFormat = DataFormat.Default)]
        public string kingdom
        {
            get { return _kingdom; }
            set { _kingdom = value; }
        }

        /// <summary>
        /// Null until protobuf-net needs it. GetExtensionObject passes it by ref so the helper can
        /// create and store it on first use.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
