namespace AppManager
{
	using NetFwTypeLib;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Net;

	/// <summary>
	/// Manages two UDP block rules on local port 6672 through the Windows Firewall COM policy.
	/// Each method returns false when the firewall refuses, e.g. without administrator rights.
	/// </summary>
	public class RDR2SoloLobby
	{
		/// <summary>
		/// With toggle set, the rule of this name is removed first and the new one is added in its
		/// place, which is how its enabled state gets flipped. Any exception gives false.
		/// </summary>
		public static bool CreateOutbound(string addresses, bool enabled, bool toggle)
		{
			try
			{
				// Protocol 17 is UDP.
				var firewallRule = (INetFwRule)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FWRule"));
				firewallRule.Action = NET_FW_ACTION_.NET_FW_ACTION_BLOCK;
				firewallRule.Protocol = 17;
				firewallRule.Enabled = enabled;
				firewallRule.InterfaceTypes = "All";
				firewallRule.RemoteAddresses = addresses;
				firewallRule.LocalPorts = "6672";
				firewallRule.Name = "RDR2 Outbound";
				firewallRule.Direction = NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_OUT;
				var firewallPolicy = (INetFwPolicy2)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwPolicy2"));

				if (!toggle)
				{ 
					firewallPolicy.Rules.Add(firewallRule);
				}

				else
				{
					firewallPolicy.Rules.Remove(firewallRule.Name);
					firewallPolicy.Rules.Add(firewallRule);
				}
				return true;
			}
			catch (Exception) { return false; }
		}

		public static bool CreateInbound(string addresses, bool enabled, bool toggle)
		{
			try
			{
				var firewallRule = (INetFwRule)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FWRule"));
				firewallRule.Action = NET_FW_ACTION_.NET_FW_ACTION_BLOCK;
				firewallRule.Protocol = 17;
				firewallRule.Enabled = enabled;
				firewallRule.InterfaceTypes = "All";
				// An empty list leaves RemoteAddresses unset, so this rule then covers any remote
				// address.
				if (!String.IsNullOrEmpty(addresses))
					firewallRule.RemoteAddresses = addresses;
				firewallRule.LocalPorts = "6672";
				firewallRule.Name = "RDR2 Inbound";
				firewallRule.Direction = NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN;
				var firewallPolicy = (INetFwPolicy2)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwPolicy2"));

				if (!toggle)
				{
					firewallPolicy.Rules.Add(firewallRule);
				}
				else
				{
					firewallPolicy.Rules.Remove(firewallRule.Name);
					firewallPolicy.Rules.Add(firewallRule);
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public static bool DeleteRules()
		{
			try
			{
				var firewallRuleInbound = (INetFwRule)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FWRule"));
				firewallRuleInbound.Name = "RDR2 Inbound";
				var firewallRuleOutbound = (INetFwRule)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FWRule"));
				firewallRuleOutbound.Name = "RDR2 Outbound";
				var firewallPolicy = (INetFwPolicy2)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwPolicy2"));
				// The finally still removes the outbound rule when removing the inbound one
				// throws. That error then reaches the catch, and the result is false.
				try { firewallPolicy.Rules.Remove(firewallRuleInbound.Name); }
				finally { firewallPolicy.Rules.Remove(firewallRuleOutbound.Name); }
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public static string GetRemoteAddresses(List<IPAddress> addresses)
		{
			var ordAddresses = new SortedDictionary<uint, IPAddress>();
			foreach (var addr in addresses)
			{
				// A duplicate address makes Add throw.
				ordAddresses.Add(GetIntFromIp(addr), addr);
			}

			return ConstructRange(ordAddresses.Select(kvp => kvp.Value).ToList());
		}

		private static uint GetIntFromIp(IPAddress address)
		{
			var b = address.GetAddressBytes();
			if (BitConverter.IsLittleEndian)
				Array.Reverse(b);
			return BitConverter.ToUInt32(b, 0);
		}

		private static string Add(IPAddress address)
		{
			var b = new IPAddress(GetIntFromIp(address) + 1).GetAddressBytes();
			Array.Reverse(b);
			return new IPAddress(b).ToString();
		}

		private static string Subtract(IPAddress address)
		{
			var b = new IPAddress(GetIntFromIp(address) - 1).GetAddressBytes();
			Array.Reverse(b);
			return new IPAddress(b).ToString();
		}

		private static string ConstructRange(List<IPAddress> list)
		{
			if (list.Count > 0)
			{
				var ranges = "1.1.1.1-";
				foreach (var ipAddr in list)
				{
					ranges = ranges + Subtract(ipAddr) + "," + Add(ipAddr) + "-";
				}
				ranges = ranges + "255.255.255.254";

				return ranges;
			}

			else return "";
		}
	}
}
