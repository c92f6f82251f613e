/*
 * One element of BattleResult's attack list, encoded as a protobuf-net message. It has four
 * optional integer scalars at tags 1 to 4 and two unpacked repeated integer fields at tags 5 and
 * 6. Scalars holding zero are left off the wire and read back as zero.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
        [Serializable]
        [ProtoContract(Name = @"Attack")]
        public partial class Attack : IExtensible
        {
            private int _team = default(int);

            [DefaultValue(default(int))]
            [ProtoMember(1, IsRequired = false, Name = @"team", DataFormat = DataFormat.TwosComplement)]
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
            private int _actionId = default(int);

            /// <summary>
            /// The attributes here are in a different order from the other members, but that has no
            /// effect. The member is encoded like the rest: tag 3, with a zero default.
            /// </summary>
            [ProtoMember(3, IsRequired = false, Name = @"actionId", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int actionId
            {
                get { return _actionId; }
                set { _actionId = value; }
            }
            private int _anger = default(int);

            [DefaultValue(default(int))]
            [ProtoMember(4, IsRequired = false, Name = @"anger", DataFormat = DataFormat.TwosComplement)]
            public int anger
            {
                get { return _anger; }
                set { _anger = value; }
            }
            private readonly List<int> _removeEffect = new List<int>();

            /// <summary>
            /// Readonly list that the deserializer appends to for each occurrence of tag 5. Reading
            /// into an instance that already has entries adds to them instead of replacing them.
            /// </summary>
            [ProtoMember(5, Name = @"removeEffect", DataFormat = DataFormat.TwosComplement)]
            public List<int> removeEffect
            {
                get { return _removeEffect; }
            }

            private readonly List<int> _beEffect = new List<int>();

            /// <summary>
            /// Same pattern at tag 6. removeEffect and beEffect are independent lists, and nothing
            /// here ties their lengths together.
            /// </summary>
            [ProtoMember(6, Name = @"beEffect", DataFormat = DataFormat.TwosComplement)]
            public List<int> beEffect
            {
                get { return _beEffect; }
            }

            /// <summary>
            /// Keeps unrecognised fields from the wire so that a read-then-write pass preserves
            /// them.
            /// </summary>
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
}
