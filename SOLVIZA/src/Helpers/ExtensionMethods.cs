/*
 * Deep copies an object graph by serializing it into a memory stream and reading it back.
 */
using SOLVIZA.Entities;
using System.IO;
using System.Runtime.Serialization;


namespace SOLVIZA.Helpers
{
    public static class ExtensionMethods
    {
        public static T DeepClone<T>(this T obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // The fifth argument keeps object references. Shared objects and cycles, such as
                // the record–CalculatedDatas link, survive the copy.
                DataContractSerializer serializer = new DataContractSerializer(typeof(T), null, int.MaxValue, false, true, null);
                serializer.WriteObject(ms, obj);
                // Rewinds the stream. Without this, reading would start at the end of the written
                // data.
                ms.Position = 0L;

                return (T)serializer.ReadObject(ms);
            }
        }
    }
}
