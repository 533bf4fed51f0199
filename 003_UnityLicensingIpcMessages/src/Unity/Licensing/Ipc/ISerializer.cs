/*
 * Serializer contract: Serialize returns bytes, and Deserialize reads length bytes starting at
 * index and returns an untyped object.
 */
using System.Text;

namespace Unity.Licensing.Ipc
{
    public interface ISerializer
    {
        byte[] Serialize<T>(T obj);

        object Deserialize(byte[] bytes, int index, int length);

        string Version { get; set; }

        Encoding Encoding { get; set; }
    }
}
