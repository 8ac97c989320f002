/*
 * Writes a list of thermo triggers as XML elements onto a stream the caller supplies. The
 * constructor wraps the stream in an XmlWriter that the object keeps for its whole lifetime. The
 * base-class hook WriteThermoTrigger writes one list element holding one element per trigger, and
 * a private static helper writes each trigger's five fields as typed child elements. Dispose
 * closes the XmlWriter, so all writing has to finish before disposal.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.IO;
	using System.Xml;

	public sealed class XmlssThermoTriggerWriter : ThermoTriggerWriter
	{
		/// <summary>
		/// Created once in the constructor and shared by every write; only Dispose closes it.
		/// </summary>
		private readonly XmlWriter writer;

		public XmlssThermoTriggerWriter(Stream stream)
		{
			// Throws before XmlWriter.Create runs, so a null stream never reaches the writer.
			if (stream == null) throw new ArgumentNullException();
			// Default settings are used, so closing this writer later leaves the caller's stream
			// open.
			this.writer = XmlWriter.Create(stream);
		}

		protected override void Dispose(bool disposing)
		{
			// Only the disposing path closes the writer, and closing it also ends any elements
			// that are still open.
			if (disposing) this.writer.Close();
		}

		protected override void WriteThermoTrigger(List<ThermoTrigger> list)
		{
			// A null list writes nothing at all, not even the list element, while an empty list
			// still writes an empty list element.
			if (list == null) return;

			this.writer.WriteStartElement(ThermoTriggerTraits.Element.ThermoTriggerList);
			this.writer.WriteAttributeString(
				ThermoTriggerTraits.Attribute.Ss.Key,
				ThermoTriggerTraits.Attribute.SsTypeKey,
				null,
				"Name");

			for (int i = 0; i < list.Count; i++)
			{
				this.writer.WriteStartElement(ThermoTriggerTraits.Element.ThermoTrigger);
				this.writer.WriteAttributeString(
					ThermoTriggerTraits.Attribute.Ss.Key,
					ThermoTriggerTraits.Attribute.SsTypeKey,
					null,
					"Name");

				// The helper writes only the child elements, so this loop opens and closes each
				// trigger's own element around the call.
				XmlssThermoTriggerWriter.WriteThermoTrigger(this.writer, list[i]);
				this.writer.WriteEndElement();
			}

			// Closes the list element opened above; the start and end calls have to stay paired or
			// the nesting breaks.
			this.writer.WriteEndElement();
		}

		private static void WriteThermoTrigger(
			XmlWriter writer,
			IThermoTrigger thermoTrigger)
		{
			// Temp and Action write the descriptor's Name with the string type attribute, while
			// Center, Radius and Delay write the qualified value with the number type attribute.
			writer.WriteStartElement(ThermoTriggerTraits.Element.Temp);
			writer.WriteAttributeString(
				ThermoTriggerTraits.Attribute.Ss.Key,
				ThermoTriggerTraits.Attribute.SsTypeKey,
				null,
				ThermoTriggerTraits.Attribute.SsTypeString);

			writer.WriteValue(thermoTrigger.Temp.Name);
			writer.WriteEndElement();

			writer.WriteStartElement(ThermoTriggerTraits.Element.Center);
			writer.WriteAttributeString(
				ThermoTriggerTraits.Attribute.Ss.Key,
				ThermoTriggerTraits.Attribute.SsTypeKey,
				null,
				ThermoTriggerTraits.Attribute.SsTypeNumber);

			// WriteValue converts the value by XML rules rather than by the current culture, so
			// the output does not depend on the machine's locale.
			writer.WriteValue(thermoTrigger.Center.Value);
			writer.WriteEndElement();

			writer.WriteStartElement(ThermoTriggerTraits.Element.Radius);
			writer.WriteAttributeString(
				ThermoTriggerTraits.Attribute.Ss.Key,
				ThermoTriggerTraits.Attribute.SsTypeKey,
				null,
				ThermoTriggerTraits.Attribute.SsTypeNumber);

			writer.WriteValue(thermoTrigger.Radius.Value);
			writer.WriteEndElement();

			writer.WriteStartElement(ThermoTriggerTraits.Element.Delay);
			writer.WriteAttributeString(
				ThermoTriggerTraits.Attribute.Ss.Key,
				ThermoTriggerTraits.Attribute.SsTypeKey,
				null,
				ThermoTriggerTraits.Attribute.SsTypeNumber);

			writer.WriteValue(thermoTrigger.Delay.Value);
			writer.WriteEndElement();

			writer.WriteStartElement(ThermoTriggerTraits.Element.Action);
			writer.WriteAttributeString(
				ThermoTriggerTraits.Attribute.Ss.Key,
				ThermoTriggerTraits.Attribute.SsTypeKey,
				null,
				ThermoTriggerTraits.Attribute.SsTypeString);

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
