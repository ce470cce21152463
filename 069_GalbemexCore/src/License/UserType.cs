/*
 * Names a kind of user together with a count, both stored as XML attributes. The parameterless
 * constructor is for XmlSerializer, which then fills Name and Count through their setters, while
 * the two-argument constructor sets both directly in code.
 */
namespace Galbemex.Core.License
{
	public class UserType
	{
            private string name;
            private int count;

            public UserType() { }

            public UserType(string name, int count)
            {
                this.name = name;
                this.count = count;
            }

            // Called from xml serializer when deserializing.
            [System.Xml.Serialization.XmlAttribute(AttributeName = "count")]
            public int Count
            {
                get { return count; }
                set { count = value; }
            }

            // Called from xml serializer when deserializing.
            [System.Xml.Serialization.XmlAttribute(AttributeName = "name")]
            public string Name
            {
                get { return name; }
                set { name = value; }
            }

	}
}
