/*
 * Wraps a list of memory-module entries in a Guava ImmutableList, returned as a plain List, so
 * readers cannot change it; the default holds an empty list.
 */
using com.google.common.collect;
using java.util;

namespace com.minotec.arielle.model.si
{
    public class CpuIdSpdInfoXmlModel : java.lang.Object
    {
        private readonly ImmutableList spdModules;

        public virtual List getSpdModules()
        {
            return spdModules;
        }

        public CpuIdSpdInfoXmlModel()
          : this(ImmutableList.of())
        {
        }

        public CpuIdSpdInfoXmlModel(ImmutableList spdModules)
        {
            this.spdModules = spdModules;
        }
    }
}
