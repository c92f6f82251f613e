/*
 * A protobuf-net message made of seven optional integer scalars at tags 1 to 7 and one repeated
 * integer field at tag 8. When a scalar equals zero it is left off the wire, and an absent scalar
 * reads back as zero. A receiver therefore cannot tell an explicit zero from a missing field.
 * Instances travel inside HeroAttack's myTeam and oppTeam lists.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
   [Serializable]
   [ProtoContract(Name = @"AtkInfor")]
   public partial class AtkInfor : IExtensible
   {
       /// <summary>
       /// Every int here is a TwosComplement varint. Values 0 to 127 take one byte after the key,
       /// but a negative value such as -1 is sign-extended and takes ten bytes.
       /// </summary>
       private int _pos = default(int);

       [DefaultValue(default(int))]
       [ProtoMember(1, IsRequired = false, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
       public int pos
       {
           get { return _pos; }
           set { _pos = value; }
       }
       private int _atkType = default(int);

       [DefaultValue(default(int))]
       [ProtoMember(2, IsRequired = false, Name = @"atkType", DataFormat = DataFormat.TwosComplement)]
       public int atkType
       {
           get { return _atkType; }
           set { _atkType = value; }
       }
       private int _effectType = default(int);

       [DefaultValue(default(int))]
       [ProtoMember(3, IsRequired = false, Name = @"effectType", DataFormat = DataFormat.TwosComplement)]
       public int effectType
       {
           get { return _effectType; }
           set { _effectType = value; }
       }
       private int _hp = default(int);

       [DefaultValue(default(int))]
       [ProtoMember(4, IsRequired = false, Name = @"hp", DataFormat = DataFormat.TwosComplement)]
       public int hp
       {
           get { return _hp; }
           set { _hp = value; }
       }
       private int _effectHp = default(int);

       [DefaultValue(default(int))]
       [ProtoMember(5, IsRequired = false, Name = @"effectHp", DataFormat = DataFormat.TwosComplement)]
       public int effectHp
       {
           get { return _effectHp; }
           set { _effectHp = value; }
       }
       private int _anger = default(int);

       [DefaultValue(default(int))]
       [ProtoMember(6, IsRequired = false, Name = @"anger", DataFormat = DataFormat.TwosComplement)]
       public int anger
       {
           get { return _anger; }
           set { _anger = value; }
       }
       private int _changePos = default(int);

       [DefaultValue(default(int))]
       [ProtoMember(7, IsRequired = false, Name = @"changePos", DataFormat = DataFormat.TwosComplement)]
       public int changePos
       {
           get { return _changePos; }
           set { _changePos = value; }
       }
       private readonly List<int> _newEffect = new List<int>();

       /// <summary>
       /// The field is not packed, so each element gets its own key: [3, 4] is written as 40 03 40
       /// 04, four bytes. The list is readonly and getter-only, so decoding adds to the existing
       /// instance, and callers fill it with Add rather than by assignment.
       /// </summary>
       [ProtoMember(8, Name = @"newEffect", DataFormat = DataFormat.TwosComplement)]
       public List<int> newEffect
       {
           get { return _newEffect; }
       }

       /// <summary>
       /// Holds fields with unknown tags that were read from the wire, so they are written back out
       /// on re-serialization. It stays null until protobuf-net asks for it with createIfMissing
       /// set to true.
       /// </summary>
       private IExtension extensionObject;

       /// <summary>
       /// Explicit interface implementation, so it is reachable only through IExtensible.
       /// Extensible.GetExtensionObject creates the backing object lazily through the ref field.
       /// </summary>
       IExtension IExtensible.GetExtensionObject(bool createIfMissing)
       {
           return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
       }
   }
}
