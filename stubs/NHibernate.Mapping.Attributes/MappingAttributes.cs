// Stand-in for the NHibernate.Mapping.Attributes package: the mapping attributes that the entities
// put on their classes and properties, with only the properties they set. HbmSerializer reads them
// and writes the matching hbm XML elements.
//
// The int given first (e.g. [Key(1)]) is the attribute's position among the mapping attributes of
// one member; it orders elements of the same kind (the key-properties of a composite-id, the params
// of a generator). Name is the mapped property's name; left out, the name of the member that
// carries the attribute is used.
using System;

namespace NHibernate.Mapping.Attributes
{
    /// <summary>Base of every mapping attribute: its position among the attributes of one member.</summary>
    public abstract class MappingAttribute : Attribute
    {
        public const int NoPosition = -1;

        protected MappingAttribute(int position)
        {
            Position = position;
        }

        public int Position { get; }
    }

    /// <summary>lazy="..." of a collection.</summary>
    public enum CollectionLazy
    {
        True,
        False
    }

    /// <summary>&lt;class&gt;: marks an entity to map, into the table Table.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ClassAttribute : MappingAttribute
    {
        public ClassAttribute() : base(NoPosition) { }

        public string Table { get; set; }
    }

    /// <summary>&lt;id&gt;: the entity's identifier.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class IdAttribute : MappingAttribute
    {
        public IdAttribute() : base(NoPosition) { }
        public IdAttribute(int position) : base(position) { }

        public string Name { get; set; }
        public string Column { get; set; }
        public Type TypeType { get; set; }
        public int Length { get; set; } = -1;
    }

    /// <summary>&lt;generator class="..."&gt; of the &lt;id&gt; on the same member.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class GeneratorAttribute : MappingAttribute
    {
        public GeneratorAttribute(int position) : base(position) { }

        public string Class { get; set; }
    }

    /// <summary>&lt;param name="..."&gt;Content&lt;/param&gt; of the generator on the same member.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public sealed class ParamAttribute : MappingAttribute
    {
        public ParamAttribute(int position) : base(position) { }

        public string Name { get; set; }
        public string Content { get; set; }
    }

    /// <summary>&lt;key&gt; of the &lt;bag&gt; on the same member (on any other member it writes nothing).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class KeyAttribute : MappingAttribute
    {
        public KeyAttribute(int position) : base(position) { }

        public string Column { get; set; }
        public string PropertyRef { get; set; }
        public string ForeignKey { get; set; }
    }

    /// <summary>&lt;property&gt;: a mapped column of the entity.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class PropertyAttribute : MappingAttribute
    {
        private bool? _notNull;
        private bool? _unique;
        private bool? _update;

        public PropertyAttribute() : base(NoPosition) { }
        public PropertyAttribute(int position) : base(position) { }

        public string Name { get; set; }
        public string Column { get; set; }
        /// <summary>NHibernate type name, e.g. "StringClob"; TypeType gives it as a .NET type instead.</summary>
        public string Type { get; set; }
        public Type TypeType { get; set; }
        public int Length { get; set; } = -1;
        public int Precision { get; set; } = -1;
        public int Scale { get; set; } = -1;
        public string Index { get; set; }
        public string UniqueKey { get; set; }
        public bool NotNull { get => _notNull ?? false; set => _notNull = value; }
        public bool Unique { get => _unique ?? false; set => _unique = value; }
        public bool Update { get => _update ?? true; set => _update = value; }

        internal bool? NotNullSpecified => _notNull;
        internal bool? UniqueSpecified => _unique;
        internal bool? UpdateSpecified => _update;
    }

    /// <summary>&lt;composite-id&gt;: the entity's identifier made of the KeyProperty attributes on the same member.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class CompositeIdAttribute : MappingAttribute
    {
        public CompositeIdAttribute(int position) : base(position) { }
    }

    /// <summary>&lt;key-property&gt; of the composite-id on the same member.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public sealed class KeyPropertyAttribute : MappingAttribute
    {
        public KeyPropertyAttribute() : base(NoPosition) { }
        public KeyPropertyAttribute(int position) : base(position) { }

        public string Name { get; set; }
        public string Column { get; set; }
        public Type TypeType { get; set; }
        public int Length { get; set; } = -1;
    }

    /// <summary>&lt;column&gt; inside the &lt;id&gt; or &lt;property&gt; on the same member (on any other member it writes nothing).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public sealed class ColumnAttribute : MappingAttribute
    {
        private bool? _notNull;

        public ColumnAttribute() : base(NoPosition) { }

        public string Name { get; set; }
        public string SqlType { get; set; }
        public int Length { get; set; } = -1;
        public string Default { get; set; }
        public string Index { get; set; }
        public bool NotNull { get => _notNull ?? false; set => _notNull = value; }

        internal bool? NotNullSpecified => _notNull;
    }

    /// <summary>&lt;bag&gt;: a collection, with the Key and OneToMany attributes on the same member.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class BagAttribute : MappingAttribute
    {
        private CollectionLazy? _lazy;
        private bool? _inverse;

        public BagAttribute(int position) : base(position) { }

        public CollectionLazy Lazy { get => _lazy ?? CollectionLazy.True; set => _lazy = value; }
        public bool Inverse { get => _inverse ?? false; set => _inverse = value; }

        internal CollectionLazy? LazySpecified => _lazy;
        internal bool? InverseSpecified => _inverse;
    }

    /// <summary>&lt;one-to-many class="..."&gt; of the bag on the same member.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class OneToManyAttribute : MappingAttribute
    {
        public OneToManyAttribute(int position) : base(position) { }

        public Type ClassType { get; set; }
    }
}
