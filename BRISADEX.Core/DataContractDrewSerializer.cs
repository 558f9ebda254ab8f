/*
 * Reads and writes a flat text form with one {Name:Value} pair for each property marked
 * DataMember, found by reflection. The constructor rejects a type that lacks its own DataContract
 * attribute. WriteObject writes each marked property's value as a string. ReadObject splits the
 * text back into pairs, creates a new instance and assigns each pair whose name matches a writable
 * DataMember property.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Linq;

namespace BRISADEX.Core
{
    class DataContractDrewSerializer
    {
        private Type targetType;

        public DataContractDrewSerializer(Type targetType)
        {
            this.targetType = targetType;

            // inherit is false, so a derived type needs its own attribute even when its base has
            // one.
            if (!targetType.IsDefined(typeof(DataContractAttribute), false))
                throw new InvalidDataContractException($"Type '{targetType.FullName}' cannot be serialized. Consider marking it with the DataContractAttribute attribute, and marking all of its members you want serialized with the DataMemberAttribute attribute.");
        }

        public void WriteObject(Stream stream, object graph)
        {
            var Properties = targetType.GetProperties(System.Reflection.BindingFlags.Static |
                                                      System.Reflection.BindingFlags.Instance |
                                                      System.Reflection.BindingFlags.NonPublic |
                                                      System.Reflection.BindingFlags.Public)
                                                      .Where(p => p.IsDefined(typeof(DataMemberAttribute), false));

            var sw = new StreamWriter(stream);

            foreach (var prop in Properties)
                sw.Write("{{{0}:{1}}}", prop.Name, prop.GetValue(graph, null));

            // Flushes without disposing the writer, so the caller's stream stays open and can be
            // rewound and read.
            sw.Flush();
        }

        public object ReadObject(Stream stream)
        {
            StreamReader reader = new StreamReader(stream);
            string fileContents = reader.ReadToEnd();

            // Splitting on both braces leaves the pair texts. Each pair is then split on its first
            // colon only, so colons inside a value survive: "Note:a:b" gives key Note and value
            // "a:b".
            var parsedItems = from item in fileContents.Split(new[] { '{', '}' }, StringSplitOptions.RemoveEmptyEntries)
                select item.Split(new[] { ':' }, 2);

            // Throws on a repeated key, and on a piece with no colon because t[1] then does not
            // exist.
            var data = parsedItems.ToDictionary(t => t[0], t => t[1]);

            // Needs a public parameterless constructor. Field initializers run here, so members
            // absent from the text keep their defaults.
            object instance = Activator.CreateInstance(targetType);

            // Names that match no writable DataMember property are skipped. Guid is not
            // IConvertible, so it is parsed by its constructor; other types go through
            // Convert.ChangeType, which throws on text that does not fit, such as "abc" for an
            // int.
            foreach (var item in data)
                if (targetType.GetProperty(item.Key, System.Reflection.BindingFlags.Static |
                                                     System.Reflection.BindingFlags.Instance |
                                                     System.Reflection.BindingFlags.NonPublic |
                                                     System.Reflection.BindingFlags.Public) is var pi &&
                    null != pi &&
                    pi.IsDefined(typeof(DataMemberAttribute), false) &&
                    pi.CanWrite)
                   if (pi.PropertyType == typeof(Guid))
                        pi.SetValue(instance, new Guid(item.Value), null);
                   else
                        pi.SetValue(instance, Convert.ChangeType(item.Value, pi.PropertyType), null);

            return instance;
        }

        static string GetValue(string s)
        {
            return s.Substring(s.IndexOf(':') + 1);
        }
    }
}
