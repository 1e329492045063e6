// Stand-in for the NHibernate.Mapping.Attributes package: HbmSerializer reflects over an assembly,
// takes every class marked [Class] and writes one hbm XML document (urn:nhibernate-mapping-2.2,
// auto-import on, so HQL may use short class names) for NHibernate's Configuration.AddInputStream.
//
// Per member, the attributes form these elements; within an element, children are written in the
// order the hbm schema needs, and children of one kind in the order of their position ints:
//   [Id] + [Column]* + [Generator] + [Param]*   -> <id><column/><generator><param/></generator></id>
//   [CompositeId] + [KeyProperty]*              -> <composite-id><key-property/></composite-id>
//   [Property] + [Column]*                      -> <property><column/></property>
//   [Bag] + [Key] + [OneToMany]                 -> <bag><key/><one-to-many/></bag>
// NHibernate refuses a column given both as attribute and as <column>: where a member has [Column]s,
// the element's own Column is left out and its column settings (length, not-null, index, ...) go
// into each <column> that does not set them itself.
// An attribute whose element is not on the same member (a [Key] beside an [Id], a [Column] or a
// [KeyProperty] on a member without [Id], [Property] or [CompositeId]) writes nothing. Classes with
// mapping attributes on their members but no [Class] are not mapped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;

namespace NHibernate.Mapping.Attributes
{
    public class HbmSerializer
    {
        private const string Ns = "urn:nhibernate-mapping-2.2";

        public static HbmSerializer Default { get; } = new HbmSerializer();

        /// <summary>
        /// When true, Serialize throws an InvalidOperationException naming every mapped class
        /// that NHibernate would refuse: no id, more than one id, a Name that is no member of the
        /// class, a bag without key or one-to-many, two classes of the same short name.
        /// </summary>
        public bool Validate { get; set; }

        /// <summary>The mapping of every [Class] class of the assembly, as a stream at its start.</summary>
        public MemoryStream Serialize(Assembly assembly)
        {
            if (assembly == null) throw new ArgumentNullException(nameof(assembly));
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                types = ex.Types.Where(t => t != null).ToArray();
            }
            var mapped = types
                .Where(t => t.IsClass && t.IsDefined(typeof(ClassAttribute), false))
                .OrderBy(t => t.FullName, StringComparer.Ordinal)
                .ToList();

            var problems = new List<string>();
            // auto-import gives every class its short name in HQL; NHibernate refuses a name twice.
            foreach (var g in mapped.GroupBy(t => t.Name).Where(g => g.Count() > 1))
            {
                problems.Add("short name " + g.Key + " of more than one class: " + string.Join(", ", g.Select(t => t.FullName)));
            }
            var stream = new MemoryStream();
            var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (var w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartDocument();
                w.WriteStartElement("hibernate-mapping", Ns);
                w.WriteAttributeString("auto-import", "true");
                foreach (var type in mapped)
                {
                    WriteClass(w, type, problems);
                }
                w.WriteEndElement();
                w.WriteEndDocument();
            }
            if (Validate && problems.Count > 0)
            {
                throw new InvalidOperationException("Mapping attributes that NHibernate would refuse:"
                    + Environment.NewLine + string.Join(Environment.NewLine, problems));
            }
            stream.Position = 0;
            return stream;
        }

        private static void WriteClass(XmlWriter w, Type type, List<string> problems)
        {
            var cls = (ClassAttribute)type.GetCustomAttribute(typeof(ClassAttribute), false);
            var members = MappedMembers(type);

            w.WriteStartElement("class", Ns);
            w.WriteAttributeString("name", ClassName(type));
            Attr(w, "table", cls.Table);

            // The id comes first in <class>, then properties and bags in member order.
            int ids = 0;
            foreach (var m in members)
            {
                foreach (var a in m.Attributes)
                {
                    if (a is IdAttribute id) { ids++; WriteId(w, m, id, type, problems); }
                    else if (a is CompositeIdAttribute) { ids++; WriteCompositeId(w, m, type, problems); }
                }
            }
            if (ids == 0) problems.Add(type.FullName + ": no [Id] or [CompositeId]");
            if (ids > 1) problems.Add(type.FullName + ": more than one [Id] or [CompositeId]");

            foreach (var m in members)
            {
                foreach (var a in m.Attributes)
                {
                    if (a is PropertyAttribute p) WriteProperty(w, m, p, type, problems);
                    else if (a is BagAttribute b) WriteBag(w, m, b, type, problems);
                }
            }
            w.WriteEndElement();
        }

        private static void WriteId(XmlWriter w, Member m, IdAttribute id, Type type, List<string> problems)
        {
            w.WriteStartElement("id", Ns);
            Attr(w, "name", PropertyName(id.Name, m, type, problems));
            Attr(w, "type", TypeName(id.TypeType));
            if (FirstColumnOwner(m) == id && HasColumns(m))
            {
                WriteColumns(w, m, new ColumnSettings { Length = id.Length });
            }
            else
            {
                Attr(w, "column", id.Column);
                Attr(w, "length", id.Length);
            }
            var gen = m.Attributes.OfType<GeneratorAttribute>().FirstOrDefault();
            if (gen != null)
            {
                w.WriteStartElement("generator", Ns);
                Attr(w, "class", gen.Class);
                foreach (var param in Ordered(m.Attributes.OfType<ParamAttribute>(), m))
                {
                    w.WriteStartElement("param", Ns);
                    Attr(w, "name", param.Name);
                    w.WriteString(param.Content ?? "");
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        private static void WriteCompositeId(XmlWriter w, Member m, Type type, List<string> problems)
        {
            w.WriteStartElement("composite-id", Ns);
            var keys = Ordered(m.Attributes.OfType<KeyPropertyAttribute>(), m).ToList();
            if (keys.Count == 0) problems.Add(type.FullName + "." + m.Name + ": [CompositeId] without [KeyProperty]");
            foreach (var k in keys)
            {
                w.WriteStartElement("key-property", Ns);
                Attr(w, "name", PropertyName(k.Name, m, type, problems));
                Attr(w, "column", k.Column);
                Attr(w, "type", TypeName(k.TypeType));
                Attr(w, "length", k.Length);
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        private static void WriteProperty(XmlWriter w, Member m, PropertyAttribute p, Type type, List<string> problems)
        {
            w.WriteStartElement("property", Ns);
            Attr(w, "name", PropertyName(p.Name, m, type, problems));
            Attr(w, "type", p.Type ?? TypeName(p.TypeType));
            Attr(w, "update", p.UpdateSpecified);
            var settings = new ColumnSettings
            {
                Length = p.Length, Precision = p.Precision, Scale = p.Scale, NotNull = p.NotNullSpecified,
                Unique = p.UniqueSpecified, UniqueKey = p.UniqueKey, Index = p.Index
            };
            if (FirstColumnOwner(m) == p && HasColumns(m))
            {
                WriteColumns(w, m, settings);
            }
            else
            {
                Attr(w, "column", p.Column);
                Attr(w, "length", settings.Length);
                Attr(w, "precision", settings.Precision);
                Attr(w, "scale", settings.Scale);
                Attr(w, "not-null", settings.NotNull);
                Attr(w, "unique", settings.Unique);
                Attr(w, "unique-key", settings.UniqueKey);
                Attr(w, "index", settings.Index);
            }
            w.WriteEndElement();
        }

        private static void WriteBag(XmlWriter w, Member m, BagAttribute b, Type type, List<string> problems)
        {
            w.WriteStartElement("bag", Ns);
            Attr(w, "name", PropertyName(null, m, type, problems));
            if (b.LazySpecified.HasValue) Attr(w, "lazy", b.LazySpecified.Value == CollectionLazy.False ? "false" : "true");
            Attr(w, "inverse", b.InverseSpecified);
            var key = m.Attributes.OfType<KeyAttribute>().FirstOrDefault();
            var many = m.Attributes.OfType<OneToManyAttribute>().FirstOrDefault();
            if (key == null || many == null) problems.Add(type.FullName + "." + m.Name + ": [Bag] needs [Key] and [OneToMany]");
            if (key != null)
            {
                w.WriteStartElement("key", Ns);
                Attr(w, "column", key.Column);
                Attr(w, "property-ref", key.PropertyRef);
                Attr(w, "foreign-key", key.ForeignKey);
                w.WriteEndElement();
            }
            if (many != null)
            {
                w.WriteStartElement("one-to-many", Ns);
                Attr(w, "class", many.ClassType == null ? null : ClassName(many.ClassType));
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        /// <summary>Column settings of an &lt;id&gt; or &lt;property&gt;, for its &lt;column&gt;s to take over.</summary>
        private sealed class ColumnSettings
        {
            public int Length = -1, Precision = -1, Scale = -1;
            public bool? NotNull, Unique;
            public string UniqueKey, Index;
        }

        private static bool HasColumns(Member m)
        {
            return m.Attributes.OfType<ColumnAttribute>().Any();
        }

        private static void WriteColumns(XmlWriter w, Member m, ColumnSettings owner)
        {
            foreach (var c in Ordered(m.Attributes.OfType<ColumnAttribute>(), m))
            {
                w.WriteStartElement("column", Ns);
                Attr(w, "name", c.Name);
                Attr(w, "length", c.Length >= 0 ? c.Length : owner.Length);
                Attr(w, "precision", owner.Precision);
                Attr(w, "scale", owner.Scale);
                Attr(w, "not-null", c.NotNullSpecified ?? owner.NotNull);
                Attr(w, "unique", owner.Unique);
                Attr(w, "unique-key", owner.UniqueKey);
                Attr(w, "sql-type", c.SqlType);
                Attr(w, "index", c.Index ?? owner.Index);
                Attr(w, "default", c.Default);
                w.WriteEndElement();
            }
        }

        /// <summary>The [Id] or [Property] of the member that its [Column]s belong to.</summary>
        private static MappingAttribute FirstColumnOwner(Member m)
        {
            return Ordered(m.Attributes.Where(a => a is IdAttribute || a is PropertyAttribute), m).FirstOrDefault();
        }

        /// <summary>By position; attributes without one after those with one, in declaration order.</summary>
        private static IEnumerable<T> Ordered<T>(IEnumerable<T> attributes, Member m) where T : MappingAttribute
        {
            return attributes
                .OrderBy(a => a.Position == MappingAttribute.NoPosition ? int.MaxValue : a.Position)
                .ThenBy(a => DeclarationIndex(m, a));
        }

        private static int DeclarationIndex(Member m, MappingAttribute attribute)
        {
            // By reference: Attribute.Equals compares values, and two params may be alike.
            for (int i = 0; i < m.Attributes.Length; i++)
            {
                if (ReferenceEquals(m.Attributes[i], attribute)) return i;
            }
            return -1;
        }

        private static string PropertyName(string name, Member m, Type type, List<string> problems)
        {
            var result = string.IsNullOrEmpty(name) ? m.Name : name;
            if (!HasMember(type, result)) problems.Add(type.FullName + ": no property or field " + result);
            return result;
        }

        private static bool HasMember(Type type, string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (var t = type; t != null; t = t.BaseType)
            {
                if (t.GetProperty(name, flags) != null || t.GetField(name, flags) != null) return true;
            }
            return false;
        }

        private sealed class Member
        {
            public string Name;
            public MappingAttribute[] Attributes;
        }

        /// <summary>Properties and fields with mapping attributes, base class members first, each in declaration order.</summary>
        private static List<Member> MappedMembers(Type type)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            var chain = new List<Type>();
            for (var t = type; t != null && t != typeof(object); t = t.BaseType) chain.Insert(0, t);

            var byName = new Dictionary<string, Member>();
            var result = new List<Member>();
            foreach (var t in chain)
            {
                var declared = t.GetProperties(flags).Cast<MemberInfo>()
                    .Concat(t.GetFields(flags))
                    .OrderBy(mi => mi.MetadataToken);
                foreach (var mi in declared)
                {
                    var attrs = Attribute.GetCustomAttributes(mi, typeof(MappingAttribute), true).Cast<MappingAttribute>().ToArray();
                    if (byName.TryGetValue(mi.Name, out var seen))
                    {
                        // An override: keep the base member's place, take the attributes seen from the override.
                        if (attrs.Length > 0) seen.Attributes = attrs;
                        continue;
                    }
                    if (attrs.Length == 0) continue;
                    var member = new Member { Name = mi.Name, Attributes = attrs };
                    byName[mi.Name] = member;
                    result.Add(member);
                }
            }
            return result;
        }

        private static string ClassName(Type type)
        {
            return type.FullName + ", " + type.Assembly.GetName().Name;
        }

        private static string TypeName(Type type)
        {
            if (type == null) return null;
            return type.Assembly == typeof(object).Assembly ? type.FullName : ClassName(type);
        }

        private static void Attr(XmlWriter w, string name, string value)
        {
            if (!string.IsNullOrEmpty(value)) w.WriteAttributeString(name, value);
        }

        private static void Attr(XmlWriter w, string name, int value)
        {
            if (value >= 0) w.WriteAttributeString(name, value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        private static void Attr(XmlWriter w, string name, bool? value)
        {
            if (value.HasValue) w.WriteAttributeString(name, value.Value ? "true" : "false");
        }
    }
}
