/*
 * Gathers per-team integer lists, the Attack and HeroAttack sequences as nested sub-messages, and
 * integer and long scalars into one protobuf-net message with nineteen tags. Only star is marked
 * required; every other scalar is dropped from the wire when zero. An instance whose other fields
 * are all empty still encodes to two bytes: key 0x30 (tag 6, varint) followed by the value 0x00.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract( Name = @"BattleResult")]
    public partial class BattleResult : IExtensible
    {
        /// <summary>
        /// Repeated fields are kept in lists that the deserializer appends to. An absent field
        /// leaves the list empty. Paired team1/team2 lists are separate repeated fields; the
        /// serializer does not check that their lengths match.
        /// </summary>
        private List<int> _team1 = new List<int>();

        /// <summary>
        /// Tag 1 is unpacked, so [5, 300] encodes as 08 05 08 AC 02, five bytes. The other integer
        /// lists use the same per-element layout under their own tags.
        /// </summary>
        [ProtoMember(1, Name = @"team1", DataFormat = DataFormat.TwosComplement)]
        public List<int> team1
        {
            get { return _team1; }
            set { _team1 = value; }
        }

        private List<int> _team2 = new List<int>();

        [ProtoMember(2, Name = @"team2", DataFormat = DataFormat.TwosComplement)]
        public List<int> team2
        {
            get { return _team2; }
            set { _team2 = value; }
        }

        private List<int> _team1Point = new List<int>();

        [ProtoMember(3, Name = @"team1Point", DataFormat = DataFormat.TwosComplement)]
        public List<int> team1Point
        {
            get { return _team1Point; }
            set { _team1Point = value; }
        }

        private List<int> _team2Point = new List<int>();

        [ProtoMember(4, Name = @"team2Point", DataFormat = DataFormat.TwosComplement)]
        public List<int> team2Point
        {
            get { return _team2Point; }
            set { _team2Point = value; }
        }

        private List<Attack> _attack = new List<Attack>();

        /// <summary>
        /// Each Attack is a length-delimited sub-message at tag 5. The order of the list is the
        /// order on the wire and after reading.
        /// </summary>
        [ProtoMember(5, Name = @"attack", DataFormat = DataFormat.Default)]
        public List<Attack> attack
        {
            get { return _attack; }
            set { _attack = value; }
        }

        private int _star;

        /// <summary>
        /// IsRequired true makes protobuf-net write star even when it is 0, unlike the optional
        /// scalars. The field has no initializer and no DefaultValue, so a fresh instance holds 0
        /// and still emits it.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"star", DataFormat = DataFormat.TwosComplement)]
        public int star
        {
            get { return _star; }
            set { _star = value; }
        }
        private int _exp = default(int);

        [ProtoMember(7, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private int _silver = default(int);

        [ProtoMember(8, IsRequired = false, Name = @"silver", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int silver
        {
            get { return _silver; }
            set { _silver = value; }
        }
        private int _heroSppTeam1 = default(int);

        [ProtoMember(9, IsRequired = false, Name = @"heroSppTeam1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int heroSppTeam1
        {
            get { return _heroSppTeam1; }
            set { _heroSppTeam1 = value; }
        }
        private int _heroSppTeam2 = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(10, IsRequired = false, Name = @"heroSppTeam2", DataFormat = DataFormat.TwosComplement)]
        public int heroSppTeam2
        {
            get { return _heroSppTeam2; }
            set { _heroSppTeam2 = value; }
        }
        private List<int> _team1Value = new List<int>();

        [ProtoMember(11, Name = @"team1Value", DataFormat = DataFormat.TwosComplement)]
        public List<int> team1Value
        {
            get { return _team1Value; }
            set { _team1Value = value; }
        }

        private List<int> _team2Value = new List<int>();

        [ProtoMember(12, Name = @"team2Value", DataFormat = DataFormat.TwosComplement)]
        public List<int> team2Value
        {
            get { return _team2Value; }
            set { _team2Value = value; }
        }
        private int _attackerId = default(int);

        /// <summary>
        /// Like exp, silver and the heroSpp fields, this is optional. A 0 is omitted, so a decoded
        /// 0 and a missing tag 13 look the same.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(13, IsRequired = false, Name = @"attackerId", DataFormat = DataFormat.TwosComplement)]
        public int attackerId
        {
            get { return _attackerId; }
            set { _attackerId = value; }
        }
        private List<int> _team1Ghost = new List<int>();

        /// <summary>
        /// team1Ghost and team2Ghost follow the unpacked layout at tags 14 and 15. An empty list
        /// writes nothing at all.
        /// </summary>
        [ProtoMember(14, Name = @"team1Ghost", DataFormat = DataFormat.TwosComplement)]
        public List<int> team1Ghost
        {
            get { return _team1Ghost; }
            set { _team1Ghost = value; }
        }

        private List<int> _team2Ghost = new List<int>();

        [ProtoMember(15, Name = @"team2Ghost", DataFormat = DataFormat.TwosComplement)]
        public List<int> team2Ghost
        {
            get { return _team2Ghost; }
            set { _team2Ghost = value; }
        }
        private long _silverPerHero = default(long);

        /// <summary>
        /// Tag 16 is the first tag past 15, so its key takes two bytes: 16 &lt;&lt; 3 = 128,
        /// encoded as 80 01. The value is a 64-bit varint, and 0 is not written.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"silverPerHero", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long silverPerHero
        {
            get { return _silverPerHero; }
            set { _silverPerHero = value; }
        }
        private List<HeroAttack> _heroAttack = new List<HeroAttack>();

        /// <summary>
        /// Each HeroAttack is a nested message with its own AtkInfor and NewHero lists. This field
        /// therefore carries the deepest nesting in the message: HeroAttack, then NewHero, then
        /// that NewHero's CommonVector.
        /// </summary>
        [ProtoMember(17, Name = @"heroAttack", DataFormat = DataFormat.Default)]
        public List<HeroAttack> heroAttack
        {
            get { return _heroAttack; }
            set { _heroAttack = value; }
        }

        private List<int> _team1MaxHp = new List<int>();

        /// <summary>
        /// Tags 18 and 19 also need two-byte keys (18 &lt;&lt; 3 = 144, encoded as 90 01). Because
        /// the lists are unpacked, each element costs two key bytes plus its varint.
        /// </summary>
        [ProtoMember(18, Name = @"team1MaxHp", DataFormat = DataFormat.TwosComplement)]
        public List<int> team1MaxHp
        {
            get { return _team1MaxHp; }
            set { _team1MaxHp = value; }
        }

        private List<int> _team2MaxHp = new List<int>();

        [ProtoMember(19, Name = @"team2MaxHp", DataFormat = DataFormat.TwosComplement)]
        public List<int> team2MaxHp
        {
            get { return _team2MaxHp; }
            set { _team2MaxHp = value; }
        }

        /// <summary>
        /// Unknown tags read into a BattleResult are kept here and emitted again on the next
        /// serialization.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

   
}
