/*
 * Checks the Printqualitysettings wire format. A ProfileId must encode into exactly SizeOf bytes
 * and decode back equal, each enum must travel as a four-byte little-endian int and decode in the
 * order written, and ProfileId must compare, hash and print by value.
 */
using System.IO;
using Ixvera.Proglibs.Ipc2;
using Xunit;

namespace Ixvera.IFace.Printqualitysettings.Tests
{
public class MarshallerTests
{
	private readonly ConnectionHandler ch = new ConnectionHandler();

	[Fact]
	public void ProfileIdRoundTripsInItsSize()
	{
		// The en dash takes three bytes in UTF-8, so this checks the size of a name whose byte
		// count exceeds its character count.
		ProfileId id = new ProfileId() { Name = "ISO Coated v2 (ECI) – Fogra39", ProfileClass = ProfileClass.Output };
		InterfaceBrokers brokers = new InterfaceBrokers();
		MemoryStream stream = new MemoryStream();

		ProfileIdMarshaller.Encode(new BinaryWriter(stream), id, ch, brokers);
		// Encoding must write exactly the number of bytes that SizeOf predicts.
		Assert.Equal(ProfileIdMarshaller.SizeOf(id), stream.Length);

		stream.Position = 0;
		Assert.Equal(id, ProfileIdMarshaller.Decode(new BinaryReader(stream), ch, brokers));
	}

	[Fact]
	public void EnumsTravelAsTheirNumberInFourBytes()
	{
		MemoryStream stream = new MemoryStream();
		BinaryWriter writer = new BinaryWriter(stream);
		BlackpointCompensationMarshaller.Encode(writer, BlackpointCompensation.Ixvera, ch);
		ForceBlackOverprintMarshaller.Encode(writer, ForceBlackOverprint.DisableOverprintText, ch);
		ImageMoireReductionMarshaller.Encode(writer, ImageMoireReduction.Normal, ch);
		OverruleEmbeddedProfileIntentMarshaller.Encode(writer, OverruleEmbeddedProfileIntent.ProfileAndRenderingIntent, ch);
		ProfileClassMarshaller.Encode(writer, ProfileClass.Output, ch);
		RenderingIntentMarshaller.Encode(writer, RenderingIntent.Absolute, ch);

		// These are six little-endian ints, one per Encode call in order; for example,
		// ProfileClass.Output becomes 1, 0, 0, 0 and RenderingIntent.Absolute becomes 3, 0, 0, 0.
		Assert.Equal(new byte[] { 2, 0, 0, 0, 3, 0, 0, 0, 1, 0, 0, 0, 2, 0, 0, 0, 1, 0, 0, 0, 3, 0, 0, 0 }, stream.ToArray());
		Assert.Equal(new[] { 4, 4, 4, 4, 4, 4 }, new[] {
			BlackpointCompensationMarshaller.SizeOf(BlackpointCompensation.Ixvera),
			ForceBlackOverprintMarshaller.SizeOf(ForceBlackOverprint.DisableOverprintText),
			ImageMoireReductionMarshaller.SizeOf(ImageMoireReduction.Normal),
			OverruleEmbeddedProfileIntentMarshaller.SizeOf(OverruleEmbeddedProfileIntent.ProfileAndRenderingIntent),
			ProfileClassMarshaller.SizeOf(ProfileClass.Output),
			RenderingIntentMarshaller.SizeOf(RenderingIntent.Absolute) });

		// Rewind, then decode in the order written, because each Decode consumes four bytes and
		// swapping two lines would read another enum's number.
		stream.Position = 0;
		BinaryReader reader = new BinaryReader(stream);
		Assert.Equal(BlackpointCompensation.Ixvera, BlackpointCompensationMarshaller.Decode(reader, ch));
		Assert.Equal(ForceBlackOverprint.DisableOverprintText, ForceBlackOverprintMarshaller.Decode(reader, ch));
		Assert.Equal(ImageMoireReduction.Normal, ImageMoireReductionMarshaller.Decode(reader, ch));
		Assert.Equal(OverruleEmbeddedProfileIntent.ProfileAndRenderingIntent, OverruleEmbeddedProfileIntentMarshaller.Decode(reader, ch));
		Assert.Equal(ProfileClass.Output, ProfileClassMarshaller.Decode(reader, ch));
		Assert.Equal(RenderingIntent.Absolute, RenderingIntentMarshaller.Decode(reader, ch));
	}

	[Fact]
	public void ProfileIdComparesByValue()
	{
		// A null name exercises the null paths of equality, hashing and ToString.
		ProfileId id = new ProfileId() { Name = null, ProfileClass = ProfileClass.Output };
		ProfileId copy = new ProfileId(id);

		Assert.True(copy == id);
		Assert.Equal(id.GetHashCode(), copy.GetHashCode());
		// The copy constructor runs before the initializer, so this copy differs only in its class
		// and must compare unequal.
		Assert.True(new ProfileId(id) { ProfileClass = ProfileClass.Input } != id);
		Assert.False(id == null);
		Assert.False(id.Equals("ProfileId"));
		// ToString prints a null name as 'none' and gives the class by its enum name.
		Assert.Equal("ProfileId; name='none'; profile_class=Output", id.ToString());
	}
}

} // namespace Ixvera.IFace.Printqualitysettings.Tests
