// Stand-in for the Agilent.B1500.DataModels assembly, which cannot be had here:
// only the members that Agilent.B1500.Test.Methods.ServiceInterface uses.
using System;

namespace Agilent.B1500.DataModels
{
    public interface IDescriptor
    {
        string Name { get; }
    }

    public interface IDescriptorSet { }

    public interface IDatumDescriptor { }

    public interface IDatumDescriptorSet { }

    public interface IQualifiedDouble
    {
        double Value { get; set; }
    }

    public class SetupInfo { }

    [Serializable]
    public class Descriptor : IDescriptor, ICloneable
    {
        private readonly string name;

        public Descriptor(string name)
        {
            this.name = name;
        }

        public string Name { get { return name; } }

        public object Clone()
        {
            return MemberwiseClone();
        }

        public override string ToString()
        {
            return name;
        }
    }

    [Serializable]
    public class ValidityQualifier { }

    /// <summary>
    /// A double value; this stand-in keeps the value alone.
    /// </summary>
    [Serializable]
    public class QualifiedDouble : IQualifiedDouble, ICloneable
    {
        private double value;

        public QualifiedDouble(double value, int digits, double resolution, ValidityQualifier validity)
        {
            this.value = value;
        }

        public double Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public object Clone()
        {
            return MemberwiseClone();
        }

        public override string ToString()
        {
            return value.ToString();
        }
    }
}
