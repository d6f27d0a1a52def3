/*
 * Keeps one static, process-wide list of service tickets; each ticket pairs a user id and expiry
 * flag with an assertion that maps attribute names to lists of values.
 */
using System.Collections.Generic;

namespace DotNetCasClient.Security
{
	public static class CasAuthentication
	{
		public static ServiceTicketManager ServiceTicketManager = new ServiceTicketManager();
	}

	public class ServiceTicketManager : List<ServiceTicket>
	{
		public List<ServiceTicket> GetUserTickets(string netId)
		{
			// Returns every ticket whose id matches, whether expired or not.
			return FindAll(t => t.NetId == netId);
		}
	}

	public class ServiceTicket
	{
		public string NetId;
		public bool Expired;
		public Assertion Assertion = new Assertion();
	}

	public class Assertion
	{
		public Dictionary<string, IList<string>> Attributes = new Dictionary<string, IList<string>>();
	}
}
