// Written for the build: these quirk plugins are missing from the sources; QuirksModeImpl lists them in its
// plugin chain. Each fixes one kind of legacy result XML, but the fixes themselves are not known from the code,
// so each one leaves the document as it is.
using com.minotec.arielle.model.types;
using org.w3c.dom;

namespace com.minotec.arielle.quirks.plugins
{
	public class ProductTagQuirkPlugin : AbstractQuirkPlugin
	{
		public ProductTagQuirkPlugin()
		{
		}

		public override void handleQuirk(Document document, Product product)
		{
		}
	}

	public class TestInfoWorkloadSetsFromSelectedWorkloadsQuirkPlugin : AbstractQuirkPlugin
	{
		public TestInfoWorkloadSetsFromSelectedWorkloadsQuirkPlugin()
		{
		}

		public override void handleQuirk(Document document, Product product)
		{
		}
	}

	public class TestInfoWorkloadSetsFromSetNamesQuirkPlugin : AbstractQuirkPlugin
	{
		public TestInfoWorkloadSetsFromSetNamesQuirkPlugin()
		{
		}

		public override void handleQuirk(Document document, Product product)
		{
		}
	}

	public class RemoveNotSelectedWorkloadSetsIosQuirkPlugin : AbstractQuirkPlugin
	{
		public RemoveNotSelectedWorkloadSetsIosQuirkPlugin()
		{
		}

		public override void handleQuirk(Document document, Product product)
		{
		}
	}

	public class WorkloadOutputElementQuirkPlugin : AbstractQuirkPlugin
	{
		public WorkloadOutputElementQuirkPlugin()
		{
		}

		public override void handleQuirk(Document document, Product product)
		{
		}
	}

	public class WorkloadNamesWithPresetQuirkPlugin : AbstractQuirkPlugin
	{
		public WorkloadNamesWithPresetQuirkPlugin()
		{
		}

		public override void handleQuirk(Document document, Product product)
		{
		}
	}

	public class TopLevelScoreNamesQuirkPlugin : AbstractQuirkPlugin
	{
		public TopLevelScoreNamesQuirkPlugin()
		{
		}

		public override void handleQuirk(Document document, Product product)
		{
		}
	}

	public class TopLevelScoresSelectedOnlyQuirkPlugin : AbstractQuirkPlugin
	{
		public TopLevelScoresSelectedOnlyQuirkPlugin()
		{
		}

		public override void handleQuirk(Document document, Product product)
		{
		}
	}

	public class ExecutionStateMissingQuirksPlugin : AbstractQuirkPlugin
	{
		public ExecutionStateMissingQuirksPlugin()
		{
		}

		public override void handleQuirk(Document document, Product product)
		{
		}
	}

	public class LibreOfficeOpenClDeviceQuirksPlugin : AbstractQuirkPlugin
	{
		public LibreOfficeOpenClDeviceQuirksPlugin()
		{
		}

		public override void handleQuirk(Document document, Product product)
		{
		}
	}
}
