/*
 * Holds the six parts that identify a monitoring series: name, data variant, variable type, data
 * source type, sampling info and unit. Subclasses set them once through the protected
 * constructors, and nothing here changes them afterwards. Equality and hashing are built from all
 * six parts. Two keys therefore match only when they are of the same runtime class and every part
 * agrees.
 */
using com.minotec.arielle.monitoring;
using java.lang;
using System;

namespace com.minotec.arielle.monitoring.keys
{
    public abstract class AbstractSeriesKey : java.lang.Object, SeriesKey
    {
        private DataVariant dataVariant;
        private VariableType variableType;
        private string name;
        private DataSourceType dataSourceType;
        private SamplingInfo samplingInfo;
        private UnitType seriesUnit;

        protected internal AbstractSeriesKey(
          string name,
          DataVariant variant,
          VariableType variableType,
          DataSourceType dataSourceType,
          SamplingInfo samplingInfo,
          UnitType seriesUnit)
        {
            this.dataVariant = variant;
            this.variableType = variableType;
            this.name = name;
            this.dataSourceType = dataSourceType;
            this.samplingInfo = samplingInfo;
            this.seriesUnit = seriesUnit;
        }

        /// <summary>
        /// Shorter form for keys with no variant of their own: it supplies DataVariant.RawInstance
        /// and passes every other argument through unchanged.
        /// </summary>
        protected internal AbstractSeriesKey(
          string name,
          VariableType variableType,
          DataSourceType dataSourceType,
          SamplingInfo samplingInfo,
          UnitType seriesUnit)
          : this(name, DataVariant.RawInstance, variableType, dataSourceType, samplingInfo, seriesUnit)
        {
        }

        public virtual DataVariant getDataVariant() => this.dataVariant;

        public virtual string getName() => this.name;

        public virtual DataSourceType getDataSourceType() => this.dataSourceType;

        public virtual SamplingInfo getSamplingInfo() => this.samplingInfo;

        public virtual UnitType getSeriesUnit() => this.seriesUnit;

        public virtual VariableType getVariableType() => this.variableType;

        /// <summary>
        /// Runtime types must match exactly, so a BatterySeriesKey and a DiskUsageSeriesKey built
        /// from identical arguments are unequal.
        /// </summary>
        public override bool equals(object o)
        {
            if ((object)this == o)
                return true;
            if (o == null || (object)this.GetType() != (object)o.GetType())
                return false;
            AbstractSeriesKey other = (AbstractSeriesKey)o;
            // Data source type, variant, unit and variable type are compared by reference, so
            // equal values must be the same shared object. Name and sampling info use value
            // equality, and null equals only null.
            if ((object)this.dataSourceType != (object)other.dataSourceType || (object)this.dataVariant != (object)other.dataVariant)
                return false;
            if (this.name != null ? !java.lang.String.instancehelper_equals(this.name, (object)other.name) : other.name != null)
                return false;
            if ((object)this.samplingInfo != null ? !this.samplingInfo.equals((object)other.samplingInfo) : (object)other.samplingInfo != null)
                return false;
            return (object)this.seriesUnit == (object)other.seriesUnit && (object)this.variableType == (object)other.variableType;
        }

        /// <summary>
        /// Folds the same six parts that equals compares, using a multiplier of 31, with null
        /// counting as 0. If every part is null, the result stays 0 through all five steps.
        /// </summary>
        public override int hashCode()
        {
            int result = (object)this.dataVariant == null ? 0 : this.dataVariant.hashCode();
            result = 31 * result + ((object)this.variableType == null ? 0 : this.variableType.hashCode());
            result = 31 * result + (this.name == null ? 0 : java.lang.String.instancehelper_hashCode(this.name));
            result = 31 * result + ((object)this.dataSourceType == null ? 0 : this.dataSourceType.hashCode());
            result = 31 * result + ((object)this.samplingInfo == null ? 0 : this.samplingInfo.hashCode());
            result = 31 * result + ((object)this.seriesUnit == null ? 0 : this.seriesUnit.hashCode());
            return result;
        }

        /// <summary>
        /// The prefix reads AbstractSeriesKey whatever the subclass, so the text identifies the
        /// field values but not the concrete key type.
        /// </summary>
        public override string toString() => new java.lang.StringBuilder().append("AbstractSeriesKey{dataVariant=").append((object)this.dataVariant).append(", variableType=").append((object)this.variableType).append(", name='").append(this.name).append('\'').append(", dataSourceType=").append((object)this.dataSourceType).append(", samplingInfo=").append((object)this.samplingInfo).append(", seriesUnit=").append((object)this.seriesUnit).append('}').toString();
    }
}
