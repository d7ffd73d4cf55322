/*
 * Holds one data row: an installation label, an emission amount, a date, and an assignation
 * amount. All four are set by the constructor and stay writable, and the setters raise no change
 * notification.
 */
namespace WpfApplication1
{
	public class InstalationEmissionDateInformation
	{
		string _installation;
		decimal _emission;
		string _date;
		decimal _assignation;

		public string Installation
		{
			get { return _installation; }
			set { _installation = value; }
		}

		public decimal Emission
		{
			get { return _emission; }
			set { _emission = value; }
		}

		/// <summary>
		/// The date is kept as text, so ordering by it compares characters: "1/10/2012" sorts
		/// before "1/2/2012".
		/// </summary>
		public string Date
		{
			get { return _date; }
			set { _date = value; }
		}

		public decimal Assignation
		{
			get { return _assignation; }
			set { _assignation = value; }
		}

		public InstalationEmissionDateInformation(string installation, decimal emission, string date, decimal assignation)
		{
			Installation = installation;
			Emission = emission;
			Date = date;
			Assignation = assignation;
		}
	}
}
