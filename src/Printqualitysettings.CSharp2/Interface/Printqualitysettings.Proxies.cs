/*
 * Implements IInterfaceBrokers with no members, state or constructor logic.
 */
using Ixvera.Proglibs.Ipc2;

namespace Ixvera.IFace.Printqualitysettings
{
public class InterfaceBrokers : IInterfaceBrokers
{
	public InterfaceBrokers ()
	{
	}

}

} // namespace Ixvera.IFace.Printqualitysettings
