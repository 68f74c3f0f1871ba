/*
 * Supplies component licenses: every request receives an evaluation license, and requests made in
 * design mode first show a message box to the user.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Licensing;

internal class DesigntimeLicenseProvider : LicenseProvider
{
	public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
	{
		if (context.UsageMode == LicenseUsageMode.Designtime)
		{
			Licensing2.EvaluationLicense license = new Licensing2.EvaluationLicense();
			MessageBox.Show(StringLookup.LicenseMessages.JH9lVoJwM(0));
			return license;
		}
		return new Licensing2.EvaluationLicense();
	}
}
