/*
 * Converts ProfileId and the print-quality enums to and from a binary stream for an Ipc2
 * connection. Each enum travels as one 32-bit integer written by BinaryWriter, so its SizeOf is a
 * fixed 4. ProfileIdMarshaller combines a string field followed by a ProfileClass field, and its
 * SizeOf is the sum of those two parts. Decode must read the fields in exactly the order Encode
 * wrote them, because the stream carries no field tags or lengths beyond what each marshaller
 * writes.
 */
using System.IO;
using Ixvera.Proglibs.Ipc2;

namespace Ixvera.IFace.Printqualitysettings
{
public static class ProfileIdMarshaller
{
	public static int SizeOf( ProfileId value)
	{
		// The leading 0 only starts the sum, so ProfileClass adds 4 bytes to whatever
		// StringMarshaller reports for Name.
		return 0
			+ StringMarshaller.SizeOf(value.Name)
			+ ProfileClassMarshaller.SizeOf(value.ProfileClass)
			;
	}

	public static void Encode( BinaryWriter toSend, ProfileId item, ConnectionHandler ch, IInterfaceBrokers brokers)
	{
		// Name is written first and ProfileClass second; Decode relies on this order, so changing
		// only one side would misread the stream.
		StringMarshaller.Encode(toSend, item.Name, ch);
		ProfileClassMarshaller.Encode(toSend, item.ProfileClass, ch);
	}
	
	public static ProfileId Decode( BinaryReader data, ConnectionHandler ch, IInterfaceBrokers brokers)
	{
		// Object initializer members are evaluated in textual order, so Name is read before
		// ProfileClass, matching Encode.
		return new ProfileId()
		{
			Name = StringMarshaller.Decode(data, ch),
			ProfileClass = ProfileClassMarshaller.Decode(data, ch),
		};
	}
}

} // namespace Ixvera.IFace.Printqualitysettings


namespace Ixvera.IFace.Printqualitysettings
{
public static class BlackpointCompensationMarshaller
{
	public static int SizeOf( BlackpointCompensation value)
	{
		// BinaryWriter writes an int as four little-endian bytes, whatever the enum value.
		return 4;
	}

	public static void Encode( BinaryWriter toSend, BlackpointCompensation value, ConnectionHandler ch)
	{
		toSend.Write((int)value);
	}
	
	public static BlackpointCompensation Decode( BinaryReader data, ConnectionHandler ch)
	{
		// The cast turns the raw 32-bit integer back into the enum, mirroring the int cast in
		// Encode.
		return (BlackpointCompensation)data.ReadInt32();
	}
}

public static class ImageMoireReductionMarshaller
{
	public static int SizeOf( ImageMoireReduction value)
	{
		return 4;
	}

	public static void Encode( BinaryWriter toSend, ImageMoireReduction value, ConnectionHandler ch)
	{
		toSend.Write((int)value);
	}
	
	public static ImageMoireReduction Decode( BinaryReader data, ConnectionHandler ch)
	{
		return (ImageMoireReduction)data.ReadInt32();
	}
}

public static class ForceBlackOverprintMarshaller
{
	public static int SizeOf( ForceBlackOverprint value)
	{
		return 4;
	}

	public static void Encode( BinaryWriter toSend, ForceBlackOverprint value, ConnectionHandler ch)
	{
		toSend.Write((int)value);
	}
	
	public static ForceBlackOverprint Decode( BinaryReader data, ConnectionHandler ch)
	{
		return (ForceBlackOverprint)data.ReadInt32();
	}
}

public static class OverruleEmbeddedProfileIntentMarshaller
{
	public static int SizeOf( OverruleEmbeddedProfileIntent value)
	{
		return 4;
	}

	public static void Encode( BinaryWriter toSend, OverruleEmbeddedProfileIntent value, ConnectionHandler ch)
	{
		toSend.Write((int)value);
	}
	
	public static OverruleEmbeddedProfileIntent Decode( BinaryReader data, ConnectionHandler ch)
	{
		return (OverruleEmbeddedProfileIntent)data.ReadInt32();
	}
}

public static class RenderingIntentMarshaller
{
	public static int SizeOf( RenderingIntent value)
	{
		return 4;
	}

	public static void Encode( BinaryWriter toSend, RenderingIntent value, ConnectionHandler ch)
	{
		toSend.Write((int)value);
	}
	
	public static RenderingIntent Decode( BinaryReader data, ConnectionHandler ch)
	{
		return (RenderingIntent)data.ReadInt32();
	}
}

public static class ProfileClassMarshaller
{
	public static int SizeOf( ProfileClass value)
	{
		return 4;
	}

	public static void Encode( BinaryWriter toSend, ProfileClass value, ConnectionHandler ch)
	{
		toSend.Write((int)value);
	}
	
	public static ProfileClass Decode( BinaryReader data, ConnectionHandler ch)
	{
		return (ProfileClass)data.ReadInt32();
	}
}

} // namespace Ixvera.IFace.Printqualitysettings
