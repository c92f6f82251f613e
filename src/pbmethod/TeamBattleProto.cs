/*
 * A protobuf-net message for one element of BattleProto's aTeam list. It holds a bool flag, an
 * integer and two readonly lists of nested PbHero and RequestGen messages.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
        [Serializable]
        [ProtoContract(Name = @"TeamBattleProto")]
        public partial class TeamBattleProto : IExtensible
        {
            private bool _team1 = default(bool);

            /// <summary>
            /// Defaults to false and is omitted when false, so on read a missing tag 1 and an
            /// explicit false both give false.
            /// </summary>
            [DefaultValue(default(bool))]
            [ProtoMember(1, IsRequired = false, Name = @"team1", DataFormat = DataFormat.Default)]
            public bool team1
            {
                get { return _team1; }
                set { _team1 = value; }
            }
            private int _uLevel = default(int);

            [DefaultValue(default(int))]
            [ProtoMember(2, IsRequired = false, Name = @"uLevel", DataFormat = DataFormat.TwosComplement)]
            public int uLevel
            {
                get { return _uLevel; }
                set { _uLevel = value; }
            }
            private readonly List<PbHero> _aHero = new List<PbHero>();

            /// <summary>
            /// Getter-only lists. Decoding appends each PbHero and RequestGen sub-message in wire
            /// order, and callers add entries rather than assign a new list.
            /// </summary>
            [ProtoMember(3, Name = @"aHero", DataFormat = DataFormat.Default)]
            public List<PbHero> aHero
            {
                get { return _aHero; }
            }

            private readonly List<RequestGen> _aRequestGen = new List<RequestGen>();

            [ProtoMember(4, Name = @"aRequestGen", DataFormat = DataFormat.Default)]
            public List<RequestGen> aRequestGen
            {
                get { return _aRequestGen; }
            }

            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
    
}
