namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.IO;
	using System.Xml;

	public sealed class XmlssThermoTriggerWriter : ThermoTriggerWriter
	{
		private readonly XmlWriter writer;

		public XmlssThermoTriggerWriter(Stream stream)
		{
			if (stream == null) throw new ArgumentNullException();
			this.writer = XmlWriter.Create(stream);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) this.writer.Close();
		}

		protected override void WriteThermoTrigger(List<ThermoTrigger> list)
		{
			if (list == null) return;

			this.writer.WriteStartElement("Thermo-triggerList");
			this.writer.WriteAttributeString(
				ThermoTriggerTraits.Attribute.Ss.Key,
				"Type",
				null,
				"Name");

			for (int i = 0; i < list.Count; i++)
			{
				this.writer.WriteStartElement("Thermo-trigger");
				this.writer.WriteAttributeString(
					ThermoTriggerTraits.Attribute.Ss.Key,
					"Type",
					null,
					"Name");

				XmlssThermoTriggerWriter.WriteThermoTrigger(this.writer, list[i]);
				this.writer.WriteEndElement();
			}

			this.writer.WriteEndElement();
		}

		private static void WriteThermoTrigger(
			XmlWriter writer,
			IThermoTrigger thermoTrigger)
		{
			writer.WriteStartElement("Temp");
			writer.WriteAttributeString(
				ThermoTriggerTraits.Attribute.Ss.Key,
				"Type",
				null,
				"String");

			writer.WriteValue(thermoTrigger.Temp.Name);
			writer.WriteEndElement();

			writer.WriteStartElement("Center");
			writer.WriteAttributeString(
				ThermoTriggerTraits.Attribute.Ss.Key,
				"Type",
				null,
				"Number");

			writer.WriteValue(thermoTrigger.Center.Value);
			writer.WriteEndElement();

			writer.WriteStartElement("Radius");
			writer.WriteAttributeString(
				ThermoTriggerTraits.Attribute.Ss.Key,
				"Type",
				null,
				"Number");

			writer.WriteValue(thermoTrigger.Radius.Value);
			writer.WriteEndElement();

			writer.WriteStartElement("Delay");
			writer.WriteAttributeString(
				ThermoTriggerTraits.Attribute.Ss.Key,
				"Type",
				null,
				"Number");

			writer.WriteValue(thermoTrigger.Delay.Value);
			writer.WriteEndElement();

			writer.WriteStartElement("Action");
			writer.WriteAttributeString(
				ThermoTriggerTraits.Attribute.Ss.Key,
				"Type",
				null,
				"String");

			writer.WriteValue(thermoTrigger.Action.Name);
			writer.WriteEndElement();
		}

		private static string Format(double value)
		{
			return XmlssThermoTriggerWriter.InRange(value)
				? value.ToString("E", CultureInfo.InvariantCulture)
				: string.Empty;
		}

		private static bool InRange(double value)
		{
			return (value > double.MinValue) && (value < double.MaxValue);
		}
	}
}
