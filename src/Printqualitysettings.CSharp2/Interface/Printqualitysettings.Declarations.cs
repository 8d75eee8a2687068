namespace Ixvera.IFace.Printqualitysettings
{
	/// <summary>
	/// Off.		Off<br />
	/// Adobe.		Adobe<br />
	/// Ixvera.		IXVERA, legacy IXVERA create RIP behavior<br />
	/// </summary>
	public enum BlackpointCompensation
	{
		/// <summary>
		/// Marshallers send these values as 32-bit integers, so renumbering a member changes what
		/// the receiving side decodes.
		/// </summary>
		Off = 0,
		Adobe = 1,
		Ixvera = 2,
	}

	/// <summary>
	/// None.				No force overprint for black<br />
	/// Text.				Text<br />
	/// TextAndGraphics.	TextAndGraphics<br />
	/// </summary>
	public enum ForceBlackOverprint
	{
		None = 0,
		Text = 1,
		TextAndGraphics = 2,
		DisableOverprintText = 3,
	}

	/// <summary>
	/// Off.		Off<br />
	/// Normal.		Normal<br />
	/// Strong.		Strong<br />
	/// Stronger.	Stronger<br />
	/// </summary>
	public enum ImageMoireReduction
	{
		Off = 0,
		Normal = 1,
		Strong = 2,
		Stronger = 3,
	}

	/// <summary>
	/// Off.							Off<br />
	/// RenderingIntent.				Rendering intent<br />
	/// ProfileAndRenderingIntent.		Profile and rendering intent<br />
	/// </summary>
	public enum OverruleEmbeddedProfileIntent
	{
		Off = 0,
		RenderingIntent = 1,
		ProfileAndRenderingIntent = 2,
	}

	/// <summary>
	/// Input.		Color profile<br />
	/// Output.		Output Profile<br />
	/// </summary>
	public enum ProfileClass
	{
		/// <summary>
		/// Input is 0 and Output is 1 on the wire; keep these numbers stable.
		/// </summary>
		Input = 0,
		Output = 1,
	}

	/// <summary>
	/// Perceptual.		Perceptual<br />
	/// Relative.		Relative<br />
	/// Saturation.		Saturation<br />
	/// Absolute.		Absolute<br />
	/// </summary>
	public enum RenderingIntent
	{
		/// <summary>
		/// Decoded with a plain cast, so only these four numbers map to named members.
		/// </summary>
		Perceptual = 0,
		Relative = 1,
		Saturation = 2,
		Absolute = 3,
	}

} // namespace Ixvera.IFace.Printqualitysettings
