/*
 * Runs a fixed, ordered list of quirk plugins over a DOM Document for a given Product. Each call
 * first pushes the serializing context into every plugin, then uses the plugin's annotations to
 * decide whether it runs. QuirkIgnore excludes the plugin, and a missing QuirkConfig or an empty
 * product list admits it for every product. Otherwise the product must appear in the list. The
 * two-argument overload defaults to CLIENT.
 */
using com.minotec.arielle.model.types;
using com.minotec.arielle.quirks.annotations;
using com.minotec.arielle.quirks.plugins;
using com.google.common.collect;
using org.slf4j;
using org.w3c.dom;

namespace com.minotec.arielle.quirks.impl
{
    [javax.inject.NamedAttribute]
    public class QuirksModeImpl : QuirksMode
    {
        private static readonly Logger log;
        private readonly ImmutableList plugins;

        public virtual void handleQuirks(Document document, Product product, SerializingContext serializingContext)
        {
            java.util.Iterator iterator = this.plugins.iterator();
            while (iterator.hasNext())
            {
                QuirkPlugin quirkPlugin = (QuirkPlugin)iterator.next();
                // The context is set even on plugins that are then skipped. It stays on the shared
                // plugin instance until the next call changes it.
                quirkPlugin.setSerializingContext(serializingContext);
                java.lang.Class clazz = ikvm.runtime.Util.getClassFromObject(quirkPlugin);
                if (clazz.getAnnotation(typeof(QuirkIgnore)) == null)
                {
                    QuirkConfig annotation = (QuirkConfig)clazz.getAnnotation(typeof(QuirkConfig));
                    if (annotation == null)
                    {
                        quirkPlugin.handleQuirk(document, product);
                        continue;
                    }
                    java.util.List list = java.util.Arrays.asList(annotation.value());
                    // Example: a QuirkConfig listing two products runs the plugin only for those
                    // two. For any other product, the non-empty list sends control to continue.
                    if (list.contains(product))
                    {
                        quirkPlugin.handleQuirk(document, product);
                    }
                    else
                    {
                        if (list != null && list.size() != 0)
                        {
                            continue;
                        }
                        // Reached only when the annotation's product list is empty, which is
                        // treated as applying to all products.
                        quirkPlugin.handleQuirk(document, product);
                    }
                }
            }
        }

        public QuirksModeImpl()
        {
            // Plugins run in this order, so a later plugin sees the document as changed by the
            // earlier ones.
            this.plugins = new ImmutableList.Builder().add(new ProductTagQuirkPlugin()).add(new ApiOverheadQuirkPlugin()).add(new WorkloadSetNamesIosIceStormQuirkPlugin()).add(new WorkloadSetNames3dmWinNoPOrCQuirkPlugin()).add(new ResultsQuirkPlugin()).add(new TestInfoWorkloadSetsFromSelectedWorkloadsQuirkPlugin()).add(new TestInfoWorkloadSetsFromSetNamesQuirkPlugin()).add(new TestInfoFromLegacyTestVersionsQuirkPlugin()).add(new RemoveNotSelectedWorkloadSetsIosQuirkPlugin()).add(new WorkloadOutputElementQuirkPlugin()).add(new WorkloadSetNamesWithPresetQuirkPlugin()).add(new WorkloadNamesWithPresetQuirkPlugin()).add(new WorkloadOutputOpenclQuirkPlugin()).add(new TopLevelScoreNamesQuirkPlugin()).add(new TopLevelScoresSelectedOnlyQuirkPlugin()).add(new ResultTypeQuirkPlugin()).add(new Dm11WorkloadPresetQuirksPlugin()).add(new Dm11TestInfoQuirksPlugin()).add(new Dm11ScoreQuirksPlugin()).add(new Dm11ScoreStatusQuirksPlugin()).add(new ExecutionStateMissingQuirksPlugin()).add(new LibreOfficeOpenClDeviceQuirksPlugin()).add(new SmAddClientIdPlugin()).build();
        }

        public virtual void handleQuirks(Document document, Product product)
        {
            this.handleQuirks(document, product, SerializingContext.ClientInstance);
        }

        static QuirksModeImpl()
        {
            log = LoggerFactory.getLogger(typeof(QuirksModeImpl));
        }
    }
}
