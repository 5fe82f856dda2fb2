/*
 * Holds mesh point data: an abstract model carrying one MeshPointList, which is a list of
 * MeshPointObj tagged with a MeshKind, and a dictionary from MeshClass to such lists that writes
 * itself to XML as a run of key/value wrapper elements. WriteXml emits one MeshPointModelKeyValue
 * element per key. ReadXml deserializes those elements until the enclosing end tag and adds each
 * pair back to the dictionary. The wrapper keeps a parameterless constructor and public setters so
 * XmlSerializer can rebuild it.
 */
using System.Collections.Generic;

namespace CoordAltCommon.Models
{
    using CoordAltCommon.Models.Object;
    using MeshCommon;
    using System.Xml.Serialization;

    /// <summary>
    /// アプリケーション固有のモデルクラス
    /// </summary>
    public abstract class DataModelBase
    {
        public MeshPointList MeshPointList { get; set; }
    }
    public class MeshPointList : List<MeshPointObj>
    {
        public MeshClass MeshKind { get; set; }
    }
    public class MeshPointModel : Dictionary<MeshClass, MeshPointList>, IXmlSerializable
    {

        System.Xml.Schema.XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        void IXmlSerializable.ReadXml(System.Xml.XmlReader reader)
        {
            XmlSerializer valueDeSerializer = new XmlSerializer(typeof(MeshPointModelKeyValue));

            // IsEmptyElement has to be read before Read() moves past the start tag. A self-closing
            // element has no children, so the method returns with the reader already after it.
            bool wasEmpty = reader.IsEmptyElement;
            reader.Read();
            if (wasEmpty)
                return;

            while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                MeshPointModelKeyValue pair = valueDeSerializer.Deserialize(reader) as MeshPointModelKeyValue;
                if (pair != null)
                {
                    // Add throws on a repeated MeshClass, so XML holding the same key twice ends
                    // the read with an exception.
                    Add(pair.Key, pair.Value);
                }
            }
            // Consumes the enclosing end element so the caller's reader continues at the next
            // sibling.
            reader.Read();
        }

        void IXmlSerializable.WriteXml(System.Xml.XmlWriter writer)
        {
            XmlSerializer valueSerializer = new XmlSerializer(typeof(MeshPointModelKeyValue));
            foreach (MeshClass key in Keys)
            {
                valueSerializer.Serialize(writer, new MeshPointModelKeyValue(key, this[key]));
            }
        }
    }
    public class MeshPointModelKeyValue
    {
        public MeshPointModelKeyValue() { }
        public MeshPointModelKeyValue(MeshClass key, MeshPointList value)
        {
            Key = key;
            Value = value;
        }
        public MeshClass Key { get; set; }
        public MeshPointList Value { get; set; }
    }
}
