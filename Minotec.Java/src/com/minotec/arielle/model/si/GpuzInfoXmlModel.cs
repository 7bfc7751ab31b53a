/*
 * Wraps the list of graphics cards in a Guava ImmutableList. getFirstGpu returns the first card,
 * or the shared empty GpuXmlModel when the list is empty, and JsonIgnore keeps Jackson from
 * writing it as an extra property beside gpus.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.collect;
using java.util;

namespace com.minotec.arielle.model.si
{
    public class GpuzInfoXmlModel : java.lang.Object
    {
        private readonly ImmutableList gpus;

        [JsonIgnore]
        public virtual GpuXmlModel getFirstGpu()
        {
            return gpus.size() != 0 ? (GpuXmlModel)gpus.@get(0) : GpuXmlModel.EmptyGpu;
        }

        public virtual List getGpus()
        {
            return gpus;
        }

        public GpuzInfoXmlModel(ImmutableList gpus)
        {
            this.gpus = gpus;
        }

        public GpuzInfoXmlModel()
          : this(ImmutableList.of())
        {
        }
    }
}
