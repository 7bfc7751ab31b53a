#if !WINDOWS_PHONE
using com.minotec.arielle.model.types;
using System.Text;
using com.fasterxml.jackson.annotation;

namespace com.minotec.arielle.quirks.plugins
{
    public sealed class ResultTypeMappingKey : java.lang.Object
    {
        private readonly WorkloadType workloadType;
        private readonly ResultPosition resultPosition;

        [JsonCreator]
        public ResultTypeMappingKey([JsonProperty("workloadType")] WorkloadType workloadType, [JsonProperty("resultPosition")] ResultPosition resultPosition)
        {
            this.workloadType = workloadType;
            this.resultPosition = resultPosition;
        }

        public override string toString() =>
            new java.lang.StringBuilder().
                append("[").
                append((object) this.workloadType).
                append(", ").
                append((object) this.resultPosition).
                append("]").
                toString();

        [JsonIgnore]
        public Preset getPreset() => this.workloadType.getPreset();

        public override int hashCode()
        {
            int num1 = 1;
            int num2 = 31 * num1 + (this.resultPosition != null ? this.resultPosition.hashCode() : 0);
            return 31 * num2 + (this.workloadType != null ? this.workloadType.hashCode() : 0);
        }

        public override bool equals(object obj)
        {
            ResultTypeMappingKey _this = this;
            if ((object)this == obj)
                return true;
            if (obj == null || (object)((object)_this).GetType() != (object)((object)obj).GetType())
                return false;
            ResultTypeMappingKey resultTypeMappingKey = (ResultTypeMappingKey)obj;
            return (object)this.resultPosition == (object)resultTypeMappingKey.resultPosition && (object)this.workloadType == (object)resultTypeMappingKey.workloadType;
        }

        public WorkloadType getWorkloadType() => this.workloadType;

        public ResultPosition getResultPosition() => this.resultPosition;
    }
}
#endif
