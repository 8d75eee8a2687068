// Stand-in for the maker's IPC library Ixvera.Proglibs.Ipc2, which is not to be had:
// only the types and members that the Printqualitysettings interface uses.
using System.IO;
using System.Text;

namespace Ixvera.Proglibs.Ipc2
{
public class ConnectionHandler
{
}

public interface IInterfaceBrokers
{
}

/// <summary>
/// A string on the wire: its UTF-8 byte count as a 4-byte int, then those bytes.
/// </summary>
public static class StringMarshaller
{
	public static int SizeOf( string value)
	{
		return 4 + Encoding.UTF8.GetByteCount(value);
	}

	public static void Encode( BinaryWriter toSend, string value, ConnectionHandler ch)
	{
		byte[] bytes = Encoding.UTF8.GetBytes(value);
		toSend.Write(bytes.Length);
		toSend.Write(bytes);
	}

	public static string Decode( BinaryReader data, ConnectionHandler ch)
	{
		return Encoding.UTF8.GetString(data.ReadBytes(data.ReadInt32()));
	}
}

} // namespace Ixvera.Proglibs.Ipc2
