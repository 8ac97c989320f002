/*
 * Holds one Thermo-Stream trigger condition (temperature source, center, radius, delay and action)
 * as descriptors and resolution-qualified numbers, and reads lists of such conditions from an XML
 * spreadsheet stream. ThermoTrigger exposes each value twice: as typed members through
 * IThermoTrigger, and as strings for XmlSerializer that rebuild the underlying object on every
 * set. The abstract reader and writer fix public Read, Write and Dispose entry points that forward
 * to protected abstract methods. XmlssThermoTriggerReader fills a ThermoTriggerSetup by walking
 * the XML elements in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

using Agilent.B1500.DataModels;
using Agilent.B1500.InterOpModels;

namespace Agilent.B1500.Test.Methods.ServiceInterface
{
    /// <summary>
    /// Thermo-Stream 制御条件。
    /// </summary>
    [Serializable, XmlRoot("ThermoTrigger", Namespace = "Agilent.B1500.Test.Methods.ServiceInterface")]
    public class ThermoTrigger : IThermoTrigger, ICloneable
    {
        /// <summary>
        /// Resolution given to the temperature-valued quantities, center and radius.
        /// </summary>
        private static readonly double tempResolution = 0.5;
        /// <summary>
        /// Resolution given to delay.
        /// </summary>
        private static readonly double timeResolution = 1.0;

        private Descriptor temp;
        private QualifiedDouble center;
        private QualifiedDouble radius;
        private QualifiedDouble delay;
        private Descriptor action;

        /// <summary>
        /// Defaults: source "T1", center 0, radius 1, delay 0 and action "TRIG".
        /// </summary>
        public ThermoTrigger()
        {
            temp = new Descriptor("T1");
            center = NewQualifiedDouble(0, tempResolution);
            radius = NewQualifiedDouble(1, tempResolution);
            delay = NewQualifiedDouble(0, timeResolution);
            action = new Descriptor("TRIG");
        }
        /// <summary>
        /// Deep copy: each member is cloned, so later changes to the copy do not reach the
        /// original.
        /// </summary>
        protected ThermoTrigger(ThermoTrigger x)
        {
            temp = (Descriptor)x.temp.Clone();
            center = (QualifiedDouble)x.center.Clone();
            radius = (QualifiedDouble)x.radius.Clone();
            delay = (QualifiedDouble)x.delay.Clone();
            action = (Descriptor)x.action.Clone();
        }

        public ThermoTrigger Clone()
        {
            return new ThermoTrigger(this);
        }
        object ICloneable.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// The explicit interface members are XmlIgnore, so only the public string properties take
        /// part in XML serialization.
        /// </summary>
        [XmlIgnore]
        IDescriptor IThermoTrigger.Temp
        {
            get { return temp; }
            // Only the name of the given descriptor is kept; a new Descriptor is built from it.
            set { temp = new Descriptor(value.Name); }
        }

        public string Temp
        {
            get { return temp.ToString(); }
            set { temp = new Descriptor(value); }
        }

        [XmlIgnore]
        IQualifiedDouble IThermoTrigger.Center
        {
            get { return center; }
            // Only the numeric value is copied, so the existing resolution stays in effect; the
            // string setter below replaces the whole object instead.
            set { center.Value = value.Value; }
        }

        public string Center
        {
            get { return center.ToString(); }
            // double.Parse uses the current culture and throws FormatException for non-numeric
            // text such as "abc".
            set { center = NewQualifiedDouble(double.Parse(value), tempResolution); }
        }

        [XmlIgnore]
        IQualifiedDouble IThermoTrigger.Radius
        {
            get { return radius; }
            set { radius.Value = value.Value; }
        }

        public string Radius
        {
            get { return radius.ToString(); }
            set { radius = NewQualifiedDouble(double.Parse(value), tempResolution); }
        }

        [XmlIgnore]
        IQualifiedDouble IThermoTrigger.Delay
        {
            get { return delay; }
            set { delay.Value = value.Value; }
        }

        public string Delay
        {
            get { return delay.ToString(); }
            set { delay = NewQualifiedDouble(double.Parse(value), timeResolution); }
        }

        [XmlIgnore]
        IDescriptor IThermoTrigger.Action
        {
            get { return action; }
            set { action = new Descriptor(value.Name); }
        }

        public string Action
        {
            get { return action.ToString(); }
            set { action = new Descriptor(value); }
        }

        private QualifiedDouble NewQualifiedDouble(double value, double resolution)
        {
            // Every quantity is built with the same extra arguments and differs only in value and
            // resolution.
            return new QualifiedDouble(value, int.MaxValue, resolution, new ValidityQualifier());
        }
    }

    /// <summary>
    /// Template for reading: Read forwards to ReadThermoTrigger, and Dispose() calls Dispose(true).
    /// </summary>
    public abstract class ThermoTriggerReader : IDisposable
    {
        protected ThermoTriggerReader() { }

        public void Dispose()
        {
            Dispose(true);
        }
        protected abstract void Dispose(bool disposing);

        public ThermoTriggerSetup Read()
        {
            return ReadThermoTrigger();
        }
        protected abstract ThermoTriggerSetup ReadThermoTrigger();
    }

    /// <summary>
    /// Writer counterpart; Write passes the list unchanged to WriteThermoTrigger.
    /// </summary>
    public abstract class ThermoTriggerWriter : IDisposable
    {
        protected ThermoTriggerWriter() { }

        public void Dispose()
        {
            Dispose(true);
        }
        protected abstract void Dispose(bool disposing);

        public void Write(List<ThermoTrigger> thermoTriggers)
        {
            WriteThermoTrigger(thermoTriggers);
        }
        protected abstract void WriteThermoTrigger(List<ThermoTrigger> thermoTriggers);
    }

    public sealed class XmlssThermoTriggerReader : ThermoTriggerReader
    {
        private readonly XmlReader reader;

        public XmlssThermoTriggerReader(Stream stream)
        {
            // A null stream is rejected before XmlReader.Create is reached.
            if (stream == null)
                throw new ArgumentNullException();
            reader = XmlReader.Create(stream);
        }

        #region ThermoTriggerReader のメンバ
        /// <summary>
        /// The reader is closed only on explicit disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                reader.Close();
        }

        protected override ThermoTriggerSetup ReadThermoTrigger()
        {
            return ReadThermoTriggerSetup();
        }
        #endregion

        private ThermoTriggerSetup ReadThermoTriggerSetup()
        {
            ThermoTriggerSetup setup = new ThermoTriggerSetup();
            // Scans the whole document; each Thermo-trigger start element yields one new entry,
            // and all other nodes are skipped.
            while (reader.Read())
            {
                if (reader.IsStartElement(ThermoTriggerTraits.Element.ThermoTrigger))
                {
                    // Moves past the Thermo-trigger start tag so the parse calls begin at its
                    // first child.
                    reader.Read();

                    // These defaults remain when a value is not read: empty strings for the
                    // descriptors and NaN for the numbers.
                    string temp = string.Empty;
                    double center = double.NaN;
                    double radius = double.NaN;
                    double delay = double.NaN;
                    string action = string.Empty;

                    // ReadStartElement throws XmlException when the current element has another
                    // name, so these calls must follow the document order Temp, Center, Radius,
                    // Delay, Action.
                    ParseAsString(reader, ThermoTriggerTraits.Element.Temp, ref temp);
                    ParseAsDouble(reader, ThermoTriggerTraits.Element.Center, ref center);
                    ParseAsDouble(reader, ThermoTriggerTraits.Element.Radius, ref radius);
                    ParseAsDouble(reader, ThermoTriggerTraits.Element.Delay, ref delay);
                    ParseAsString(reader, ThermoTriggerTraits.Element.Action, ref action);

                    // Add appends an entry with defaults; the parsed values then overwrite them
                    // through the interface, which keeps the default resolutions.
                    IThermoTrigger thermoTrigger = setup.Add();
                    thermoTrigger.Temp = new Descriptor(temp);
                    thermoTrigger.Center.Value = center;
                    thermoTrigger.Radius.Value = radius;
                    thermoTrigger.Delay.Value = delay;
                    thermoTrigger.Action = new Descriptor(action);
                }
            }

            return setup;
        }

        /// <summary>
        /// Consumes the start tag, reads the content depending on the ss-namespace Type attribute
        /// of the current node, and then consumes the end tag; when nothing is read, value keeps
        /// the caller's default.
        /// </summary>
        private static void ParseAsString(XmlReader reader, string element, ref string value)
        {
            reader.ReadStartElement(element);
            if (reader.GetAttribute(ThermoTriggerTraits.Attribute.SsTypeKey, ThermoTriggerTraits.Attribute.Ss.Value) != ThermoTriggerTraits.Attribute.SsTypeString)
                value = reader.ReadContentAsString();
            reader.ReadEndElement();
        }

        private static void ParseAsDouble(XmlReader reader, string element, ref double value)
        {
            reader.ReadStartElement(element);
            if (reader.GetAttribute(ThermoTriggerTraits.Attribute.SsTypeKey, ThermoTriggerTraits.Attribute.Ss.Value) != ThermoTriggerTraits.Attribute.SsTypeNumber)
                value = reader.ReadContentAsDouble();
            reader.ReadEndElement();
        }
    }
}
