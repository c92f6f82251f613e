using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace pbmethod
{
    [Serializable, ProtoContract(Name="BattleResult")]
    public partial class BattleResult : IExtensible
    {
        /// <summary>
        /// Paired team1/team2 lists are separate repeated fields; the serializer does not check
        /// that their lengths match.
        /// </summary>
        private List<int> _team1 = new List<int>();
        private List<int> _team2 = new List<int>();
        private List<int> _team1Point = new List<int>();
        private List<int> _team2Point = new List<int>();
        private List<Attack> _attack = new List<Attack>();
        /// <summary>
        /// Required field: the writer always emits star, even when it is 0, so a reader that
        /// demands it finds it.
        /// </summary>
        private int _star;
        private int _exp = 0;
        private int _silver = 0;
        private int _heroSppTeam1 = 0;
        private int _heroSppTeam2 = 0;
        private List<int> _team1Value = new List<int>();
        private List<int> _team2Value = new List<int>();
        private int _attackerId = 0;
        private List<int> _team1Ghost = new List<int>();
        private List<int> _team2Ghost = new List<int>();
        /// <summary>
        /// A long, written as a 64-bit varint under field 16; a 32-bit int reader on the other side
        /// would misread large values.
        /// </summary>
        private long _silverPerHero = 0;
        private List<HeroAttack> _heroAttack = new List<HeroAttack>();
        private List<int> _team1MaxHp = new List<int>();
        private List<int> _team2MaxHp = new List<int>();
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name="team1", DataFormat = DataFormat.TwosComplement)]
        public List<int> team1
    	{
    		
            get { return _team1; }
            set { _team1 = value; }
    	}

        [ProtoMember(2, IsRequired = false, Name="team2", DataFormat = DataFormat.TwosComplement)]
        public List<int> team2
    	{
    		
            get { return _team2; }
            set { _team2 = value; }
    	}

        [ProtoMember(3, IsRequired = false, Name="team1Point", DataFormat = DataFormat.TwosComplement)]
        public List<int> team1Point
    	{
    		
            get { return _team1Point; }
            set { _team1Point = value; }
    	}

        [ProtoMember(4, IsRequired = false, Name="team2Point", DataFormat = DataFormat.TwosComplement)]
        public List<int> team2Point
    	{
    		
            get { return _team2Point; }
            set { _team2Point = value; }
    	}

        [ProtoMember(5, IsRequired = false, Name="attack", DataFormat = DataFormat.Default)]
        public List<Attack> attack
    	{
    		
            get { return _attack; }
            set { _attack = value; }
    	}

        /// <summary>
        /// Unlike every other scalar here, star has no DefaultValue and IsRequired is true, so zero
        /// is never treated as absent.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name="star", DataFormat = DataFormat.TwosComplement)]
    	public int star
    	{
    		
            get { return _star; }
            set { _star = value; }
    	}

        [ProtoMember(7, IsRequired = false, Name="exp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
    	public int exp
    	{
    		
            get { return _exp; }
            set { _exp = value; }
    	}

        [ProtoMember(8, IsRequired = false, Name="silver", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
    	public int silver
    	{
    		
            get { return _silver; }
            set { _silver = value; }
    	}

        [ProtoMember(9, IsRequired = false, Name="heroSppTeam1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
    	public int heroSppTeam1
    	{
    		
            get { return _heroSppTeam1; }
            set { _heroSppTeam1 = value; }
    	}

        [ProtoMember(10, IsRequired = false, Name="heroSppTeam2", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
    	public int heroSppTeam2
    	{
    		
            get { return _heroSppTeam2; }
            set { _heroSppTeam2 = value; }
    	}

        [ProtoMember(11, IsRequired = false, Name="team1Value", DataFormat = DataFormat.TwosComplement)]
        public List<int> team1Value
    	{
    		
            get { return _team1Value; }
            set { _team1Value = value; }
    	}

        [ProtoMember(12, IsRequired = false, Name="team2Value", DataFormat = DataFormat.TwosComplement)]
        public List<int> team2Value
    	{
    		
            get { return _team2Value; }
            set { _team2Value = value; }
    	}

        [ProtoMember(13, IsRequired = false, Name="attackerId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
    	public int attackerId
    	{
    		
            get { return _attackerId; }
            set { _attackerId = value; }
    	}

        [ProtoMember(14, IsRequired = false, Name="team1Ghost", DataFormat = DataFormat.TwosComplement)]
        public List<int> team1Ghost
    	{
    		
            get { return _team1Ghost; }
            set { _team1Ghost = value; }
    	}

        [ProtoMember(15, IsRequired = false, Name="team2Ghost", DataFormat = DataFormat.TwosComplement)]
        public List<int> team2Ghost
    	{
    		
            get { return _team2Ghost; }
            set { _team2Ghost = value; }
    	}

        /// <summary>
        /// Zero is the default and is omitted on the wire, so a reader sees 0 whether it was sent
        /// or not.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name="silverPerHero", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
    	public long silverPerHero
    	{
    		
            get { return _silverPerHero; }
            set { _silverPerHero = value; }
    	}

        [ProtoMember(17, IsRequired = false, Name="heroAttack", DataFormat = DataFormat.Default)]
        public List<HeroAttack> heroAttack
    	{
    		
            get { return _heroAttack; }
            set { _heroAttack = value; }
    	}

        [ProtoMember(18, IsRequired = false, Name="team1MaxHp", DataFormat = DataFormat.TwosComplement)]
        public List<int> team1MaxHp
    	{
    		
            get { return _team1MaxHp; }
            set { _team1MaxHp = value; }
    	}

        [ProtoMember(19, IsRequired = false, Name="team2MaxHp", DataFormat = DataFormat.TwosComplement)]
        public List<int> team2MaxHp
    	{
    		
            get { return _team2MaxHp; }
            set { _team2MaxHp = value; }
    	}

        /// <summary>
        /// Unknown field numbers read into a BattleResult are kept here and written back out by the
        /// serializer.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
