using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace DevOperate
{
    /// <summary>
    /// Object to bytes and back with BinaryFormatter: SystemSet.dat, volpar.vol, eqpar.eq, revpar.rev.
    /// </summary>
    public static class ObjHelper
    {
        public static byte[] SerializeObject(object obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Null when the bytes hold no object (the callers then show their parse-failure message).
        /// </summary>
        public static object DeserializeObject(byte[] data)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream(data))
                    return new BinaryFormatter().Deserialize(ms);
            }
            catch
            {
                return null;
            }
        }
    }
}
