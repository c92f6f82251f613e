/*
 * A protobuf-net message with two lists of AtkInfor and a list of NewHero beside three optional
 * integer scalars. It is the element type of BattleResult's heroAttack list. All four lists are
 * readonly and getter-only, so decoding fills them in place, and a caller builds one by adding to
 * the existing lists.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
        [Serializable]
        [ProtoContract(Name = @"HeroAttack")]
        public partial class HeroAttack : IExtensible
        {
            private int _team = default(int);

            [ProtoMember(1, IsRequired = false, Name = @"team", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int team
            {
                get { return _team; }
                set { _team = value; }
            }
            private int _pos = default(int);

            [DefaultValue(default(int))]
            [ProtoMember(2, IsRequired = false, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
            public int pos
            {
                get { return _pos; }
                set { _pos = value; }
            }
            private int _atkType = default(int);

            [ProtoMember(3, IsRequired = false, Name = @"atkType", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int atkType
            {
                get { return _atkType; }
                set { _atkType = value; }
            }
            private readonly List<AtkInfor> _myTeam = new List<AtkInfor>();

            /// <summary>
            /// myTeam (tag 4) and oppTeam (tag 5) share the AtkInfor type but are separate fields.
            /// On read, an entry's tag, not its contents, decides which list it lands in.
            /// </summary>
            [ProtoMember(4, Name = @"myTeam", DataFormat = DataFormat.Default)]
            public List<AtkInfor> myTeam
            {
                get { return _myTeam; }
            }

            private readonly List<AtkInfor> _oppTeam = new List<AtkInfor>();

            [ProtoMember(5, Name = @"oppTeam", DataFormat = DataFormat.Default)]
            public List<AtkInfor> oppTeam
            {
                get { return _oppTeam; }
            }

            private readonly List<int> _removeEffect = new List<int>();

            /// <summary>
            /// Unpacked repeated ints at tag 6. A value from 0 to 127 costs two bytes, while a
            /// negative value costs eleven: one key byte plus ten.
            /// </summary>
            [ProtoMember(6, Name = @"removeEffect", DataFormat = DataFormat.TwosComplement)]
            public List<int> removeEffect
            {
                get { return _removeEffect; }
            }

            private readonly List<NewHero> _callHero = new List<NewHero>();

            /// <summary>
            /// Each NewHero is a length-delimited sub-message that may carry its own CommonVector,
            /// which makes this the deepest nesting in the message.
            /// </summary>
            [ProtoMember(7, Name = @"callHero", DataFormat = DataFormat.Default)]
            public List<NewHero> callHero
            {
                get { return _callHero; }
            }

            /// <summary>
            /// Unknown fields read into a HeroAttack, including one nested in a BattleResult, are
            /// kept here and emitted again when it is written.
            /// </summary>
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
}
