/*
 * Describes one ranking row: a user id, a screen name, a rank, a level, a trophy count and a
 * stealTrophy count, as fields 1 to 6. ListTopBattle holds two lists of these, and each field is
 * skipped when it holds its default of 0 or "".
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"TopBattle")]
    public partial class TopBattle : IExtensible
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
        /// An empty screenname is omitted, and a null one is also skipped when writing; either
        /// reads back as "" through the initializer.
        /// </summary>
        private string _screenname = "";

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"screenname", DataFormat = DataFormat.Default)]
        public string screenname
        {
            get { return _screenname; }
            set { _screenname = value; }
        }
        /// <summary>
        /// rank is a plain int with no range check; nothing here keeps it consistent with the row's
        /// position in aTop10 or aTop, so ordering is up to whoever fills the list.
        /// </summary>
        private int _rank = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private int _level = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// trophy and stealTrophy are independent fields: stealTrophy is not derived from trophy,
        /// and either may be negative, costing ten bytes in varint form.
        /// </summary>
        private int _trophy = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"trophy", DataFormat = DataFormat.TwosComplement)]
        public int trophy
        {
            get { return _trophy; }
            set { _trophy = value; }
        }
        private int _stealTrophy = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"stealTrophy", DataFormat = DataFormat.TwosComplement)]
        public int stealTrophy
        {
            get { return _stealTrophy; }
            set { _stealTrophy = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
