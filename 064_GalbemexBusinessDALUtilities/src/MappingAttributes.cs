using System;

namespace Galbemex.Business.DAL.Utilities
{
    /// <summary>
    /// Marks an entity property that is part of the row's primary key; PropertyProxy lets the row
    /// suggest its value unless the property is also a write key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks an entity property whose column is numbered by the business server; the row suggests
    /// its value unless the property is also a write key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IncrementalAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a key or incremental property whose own value is written to the row.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class WriteKeyAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks an entity property that is read from the row but never written to it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ReadonlyAttribute : Attribute
    {
    }

    /// <summary>
    /// The model number (column number) of the row field that the property maps to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class)]
    public class ModelNoAttribute : Attribute
    {
        public int ModelNo { get; private set; }

        public ModelNoAttribute(int modelNo)
        {
            this.ModelNo = modelNo;
        }
    }
}
