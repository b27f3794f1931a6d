// Part of the stand-in for the register data library: builds blank records and tables and turns
// them into XML and back, field by field, in the order the classes declare them.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace EcrDataCtrl.Format
{
    internal static class XmlData
    {
        /// <summary>A new object of type t whose nested parts all exist and whose texts are empty.</summary>
        public static object Blank(Type t)
        {
            if (t == typeof(string))
            {
                return "";
            }
            if (IsLeaf(t) || t.IsArray || t.IsInterface || t == typeof(object))
            {
                return t.IsValueType ? Activator.CreateInstance(t) : null;
            }
            object obj = Activator.CreateInstance(t);
            foreach (FieldInfo f in Fields(t))
            {
                f.SetValue(obj, Blank(f.FieldType));
            }
            return obj;
        }

        public static void Save(object obj, string path)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter w = XmlWriter.Create(path, settings))
            {
                Write(w, obj.GetType().Name, obj, obj.GetType());
            }
        }

        /// <summary>Reads a whole document whose root element names a class of this library.</summary>
        public static object Load(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            return Read(doc.DocumentElement, TypeNamed(doc.DocumentElement.Name));
        }

        /// <summary>The fields that hold a record's data, in declaration order.</summary>
        private static FieldInfo[] Fields(Type t)
        {
            return t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        }

        private static bool IsLeaf(Type t)
        {
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(byte[]);
        }

        /// <summary>Classes with one plain field, such as Item, are written as that field's text.</summary>
        private static FieldInfo SingleLeaf(Type t)
        {
            FieldInfo[] fields = Fields(t);
            return (fields.Length == 1 && IsLeaf(fields[0].FieldType)) ? fields[0] : null;
        }

        private static Type TypeNamed(string name)
        {
            return typeof(XmlData).Assembly.GetTypes().First(t => t.Name == name);
        }

        private static void Write(XmlWriter w, string name, object value, Type declared)
        {
            if (value == null)
            {
                return;
            }
            w.WriteStartElement(name);
            Type t = value.GetType();
            if (declared == typeof(object))
            {
                Write(w, t.Name, value, t);
            }
            else if (IsLeaf(t))
            {
                w.WriteString(ToText(value));
            }
            else if (t.IsArray)
            {
                Type element = t.GetElementType();
                foreach (object item in (Array)value)
                {
                    Write(w, element.IsInterface ? item.GetType().Name : "item", item, element);
                }
            }
            else if (SingleLeaf(t) != null)
            {
                object leaf = SingleLeaf(t).GetValue(value);
                w.WriteString(leaf == null ? "" : ToText(leaf));
            }
            else
            {
                foreach (FieldInfo f in Fields(t))
                {
                    Write(w, f.Name, f.GetValue(value), f.FieldType);
                }
            }
            w.WriteEndElement();
        }

        private static object Read(XmlElement e, Type t)
        {
            XmlElement[] children = e.ChildNodes.OfType<XmlElement>().ToArray();
            if (t == typeof(object))
            {
                return Read(children[0], TypeNamed(children[0].Name));
            }
            if (IsLeaf(t))
            {
                return FromText(e.InnerText, t);
            }
            if (t.IsArray)
            {
                Type element = t.GetElementType();
                Array array = Array.CreateInstance(element, children.Length);
                for (int i = 0; i < children.Length; i++)
                {
                    array.SetValue(Read(children[i], element.IsInterface ? TypeNamed(children[i].Name) : element), i);
                }
                return array;
            }
            object obj = Blank(t);
            FieldInfo leaf = SingleLeaf(t);
            if (leaf != null)
            {
                leaf.SetValue(obj, FromText(e.InnerText, leaf.FieldType));
                return obj;
            }
            foreach (XmlElement child in children)
            {
                FieldInfo f = t.GetField(child.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f == null)
                {
                    throw new FormatException("Unknown element " + child.Name + " in " + t.Name);
                }
                f.SetValue(obj, Read(child, f.FieldType));
            }
            return obj;
        }

        private static string ToText(object value)
        {
            if (value is byte[])
            {
                return BitConverter.ToString((byte[])value).Replace("-", "");
            }
            if (value.GetType().IsEnum)
            {
                return Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object FromText(string text, Type t)
        {
            if (t == typeof(string))
            {
                return text;
            }
            if (t == typeof(byte[]))
            {
                byte[] bytes = new byte[text.Length / 2];
                for (int i = 0; i < bytes.Length; i++)
                {
                    bytes[i] = byte.Parse(text.Substring(i * 2, 2), NumberStyles.HexNumber);
                }
                return bytes;
            }
            if (t.IsEnum)
            {
                return Enum.ToObject(t, long.Parse(text, CultureInfo.InvariantCulture));
            }
            return Convert.ChangeType(text, t, CultureInfo.InvariantCulture);
        }
    }
}
