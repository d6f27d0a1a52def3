/*
 * Looks up CAS assertion attributes for the signed-in user from the first unexpired service ticket
 * stored under their identity name. GetAttribute keeps only the first value.
 */
using System.Collections.Generic;
using System.Web;
using DotNetCasClient.Security;
using DotNetCasClient.Utils;

namespace DotNetCasClient.Utils
{
	public sealed class AssertionUtil
	{
		public static IList<string> GetAttributes(string attributeName)
		{
			// gets the non-expired service tickets for the current user
			foreach (var serviceTicket in CasAuthentication.ServiceTicketManager.GetUserTickets(HttpContext.Current.User.Identity.Name))
				if (!serviceTicket.Expired) return serviceTicket.Assertion.Attributes[attributeName];
			
			// With no unexpired ticket, the list is empty, so GetAttribute returns null.
			return new string[0];
		}

		public static string GetAttribute(string attributeName)
		{
			var attributes = GetAttributes(attributeName);

			return attributes.Count > 0 ? attributes[0] : null;
		}
	}
}
