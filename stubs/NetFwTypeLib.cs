// Stand-in for the Windows Firewall COM type library (NetFwTypeLib, FirewallAPI.dll), which is
// no package. It declares only the types and members that RDR2SoloLobby uses, so that the
// program builds off Windows; nothing implements them, and Type.GetTypeFromProgID finds no
// firewall object here, so the firewall rules are not made.
namespace NetFwTypeLib
{
	public enum NET_FW_ACTION_
	{
		NET_FW_ACTION_BLOCK = 0,
		NET_FW_ACTION_ALLOW = 1
	}

	public enum NET_FW_RULE_DIRECTION_
	{
		NET_FW_RULE_DIR_IN = 1,
		NET_FW_RULE_DIR_OUT = 2
	}

	public interface INetFwRule
	{
		string Name { get; set; }
		int Protocol { get; set; }
		string LocalPorts { get; set; }
		string RemoteAddresses { get; set; }
		NET_FW_RULE_DIRECTION_ Direction { get; set; }
		string InterfaceTypes { get; set; }
		bool Enabled { get; set; }
		NET_FW_ACTION_ Action { get; set; }
	}

	public interface INetFwRules
	{
		void Add(INetFwRule rule);
		void Remove(string name);
	}

	public interface INetFwPolicy2
	{
		INetFwRules Rules { get; }
	}
}
