/*
 * Signs in user "ann" on the current request, registers her ticket and checks attribute lookups:
 * none while the ticket is expired, then both values and the first value once it is live; exit
 * code 0 means every check passed.
 */
using System.Security.Principal;
using System.Web;
using DotNetCasClient.Security;
using DotNetCasClient.Utils;

class Tests
{
	static int Main()
	{
		HttpContext.Current = new HttpContext(null) { User = new GenericPrincipal(new GenericIdentity("ann"), null) };
		var ticket = new ServiceTicket { NetId = "ann", Expired = true };
		CasAuthentication.ServiceTicketManager.Add(ticket);
		var ok = AssertionUtil.GetAttribute("mail") == null;
		ticket.Expired = false;
		ticket.Assertion.Attributes["mail"] = new[] { "a", "b" };
		ok &= string.Join(",", AssertionUtil.GetAttributes("mail")) == "a,b" && AssertionUtil.GetAttribute("mail") == "a";
		return ok ? 0 : 1;
	}
}
