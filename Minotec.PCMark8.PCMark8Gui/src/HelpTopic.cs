namespace Minotec.PCMark8.PCMark8Gui
{
	/// <summary>
	/// The places in the program that link to a support page; UriUtility turns each into the
	/// page's anchor.
	/// </summary>
	public enum HelpTopic
	{
		NotificationBar,
		ResultDetailsView,
		OfflineValidation,
		WorkloadError,
		WorkloadCancel,
		SubmitComplete,
		HelpTab,
		ResultBox
	}
}
