/*
 * Bundles two repeated lists of nested messages as one protobuf-net message, with fields the class
 * does not define kept in an extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"BattleData")]
    public partial class BattleData : IExtensible
    {
        /// <summary>
        /// Each PbHero is written as its own length-delimited field 1 record with tag 0A. Decoding
        /// appends to this readonly list instead of replacing it.
        /// </summary>
        private readonly List<PbHero> _ahero = new List<PbHero>();

        [ProtoMember(1, Name = @"ahero", DataFormat = DataFormat.Default)]
        public List<PbHero> ahero
        {
            get { return _ahero; }
        }

        private readonly List<RequestGen> _teamHero = new List<RequestGen>();

        [ProtoMember(2, Name = @"teamHero", DataFormat = DataFormat.Default)]
        public List<RequestGen> teamHero
        {
            get { return _teamHero; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
