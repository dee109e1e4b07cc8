using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
    /// <summary>
    /// Users can narrow down their vehicle search by adding an optional YEAR constraint.
    /// </summary>
    [XmlType(Namespace = "http://whisolutions.com/PartSelectService-v1", AnonymousType = true)]
    public class Years
    {
        /// <summary>
        /// Serialized as the "to" and "from" XML attributes; an int defaults to 0, so an unset
        /// bound is still written out.
        /// </summary>
        [XmlAttribute(AttributeName = "to")]
        public int To { get; set; }
        [XmlAttribute(AttributeName = "from")]
        public int From { get; set; }
    }

}
