/*
 * Defines ProfileId, a mutable pairing of a profile name and a ProfileClass, with value equality
 * over both fields. GetHashCode XORs the two field hashes. Equals and != delegate to ==, and
 * ToString renders both fields.
 */
using System.Text;

namespace Ixvera.IFace.Printqualitysettings
{
/// <summary>
/// ProfileId Definition.<br />
/// name	The name of the profile.<br />
/// profileClass	Profile class.<br />
/// </summary>
public class ProfileId
{
	public ProfileId()
	{
	}
	/// <summary>
	/// Throws NullReferenceException when orig is null, since both properties are read from it.
	/// </summary>
	public ProfileId( ProfileId orig)
	{
		Name = orig.Name;
		ProfileClass = orig.ProfileClass;
	}
	public string Name { get; set; } = "";
	public ProfileClass ProfileClass { get; set; }
	// ---
	public override int GetHashCode()
	{
		int hash = 0;

			// Name defaults to an empty string but can be set to null, in which case it adds
			// nothing to the hash.
			if (Name != null)
			{
				hash ^= Name.GetHashCode();
			}

			hash ^= ProfileClass.GetHashCode();

		return hash;
	}

	public override bool Equals(object obj)
	{
		return obj is ProfileId && this == (ProfileId)obj;
	}

	public static bool operator ==(ProfileId lhs, ProfileId rhs)
	{
		bool value = true;
		// The object casts force a reference comparison; using == on ProfileId here would recurse
		// into this operator.
		if ((object)lhs == (object)rhs)
		{
			return true;
		}
		if ((object)lhs == null || (object)rhs == null)
		{
			return false;
		}

		value &= lhs.Name == rhs.Name;
		value &= lhs.ProfileClass == rhs.ProfileClass;

		return value;
	}

	public static bool operator !=(ProfileId lhs, ProfileId rhs)
	{
		return !(lhs == rhs);
	}

	public override string ToString()
	{
		StringBuilder builder = new StringBuilder();
		builder.Append("ProfileId");
			if (Name != null)
			{
				builder.Append("; name=");
				builder.Append(Name);
			}
			else
			{
				builder.Append("; name='none'");
			}

			builder.Append("; profile_class=");
			builder.Append(ProfileClass.ToString());
		return builder.ToString();
	}
};

} // namespace Ixvera.IFace.Printqualitysettings
