using System.ComponentModel;

namespace Licensing2;

/// <summary>
/// The evaluation license that DesigntimeLicenseProvider hands out; it holds no key.
/// </summary>
internal class EvaluationLicense : License
{
	public override string LicenseKey
	{
		get { return string.Empty; }
	}

	public override void Dispose()
	{
		System.GC.SuppressFinalize(this);
	}
}
