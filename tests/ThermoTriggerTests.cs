/*
 * Tests ThermoTriggerSetup editing, cloning and two XML round trips. NewSetup builds a fixed
 * two-trigger setup that tests rebuild to compare against. AssertSameTriggers compares setups
 * field by field through the indexer. Values are set through the IThermoTrigger view, whose
 * Center, Radius and Delay expose a settable Value.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Test.Methods.ServiceInterface;
using Xunit;

public class ThermoTriggerTests
{
    /// <summary>
    /// The second trigger sets only Center and Action, so its Temp, Radius and Delay keep whatever
    /// Add gives a new trigger.
    /// </summary>
    private static ThermoTriggerSetup NewSetup()
    {
        ThermoTriggerSetup setup = new ThermoTriggerSetup();
        IThermoTrigger first = setup.Add();
        first.Temp = new Descriptor("T2");
        first.Center.Value = -40.5;
        first.Radius.Value = 2;
        first.Delay.Value = 30;
        first.Action = new Descriptor("NOP");
        IThermoTrigger second = setup.Add();
        second.Center.Value = 125;
        second.Action = new Descriptor("END");
        return setup;
    }

    private static void AssertSameTriggers(ThermoTriggerSetup expected, ThermoTriggerSetup actual)
    {
        Assert.Equal(expected.Count, actual.Count);
        for (int i = 0; i < expected.Count; i++)
        {
            Assert.Equal(expected[i].Temp, actual[i].Temp);
            Assert.Equal(expected[i].Center, actual[i].Center);
            Assert.Equal(expected[i].Radius, actual[i].Radius);
            Assert.Equal(expected[i].Delay, actual[i].Delay);
            Assert.Equal(expected[i].Action, actual[i].Action);
        }
    }

    [Fact]
    public void EditsTheSetup()
    {
        ThermoTriggerSetup setup = new ThermoTriggerSetup();
        ThermoTrigger a = setup.Add();
        Assert.Equal(new string[] { "T1", "0", "1", "0", "TRIG" },
            new string[] { a.Temp, a.Center, a.Radius, a.Delay, a.Action });
        ThermoTrigger b = setup.Add();
        ThermoTrigger c = setup.Add();

        // With a, b and c at indexes 0, 1 and 2, the asserts expect moves to wrap: c moved by +1
        // past the end lands at 0, and moved by -1 from 0 lands at the last index, 2.
        Assert.Equal(0, setup.Move(c, 1));
        Assert.Equal(2, setup.Move(c, -1));
        Assert.Equal(1, setup.IndexOf(b));
        // After b is removed, c slides down to index 1, and moving a trigger that is no longer in
        // the setup must throw ArgumentException.
        setup.Remove(b);
        Assert.Equal(-1, setup.IndexOf(b));
        Assert.Same(c, setup[1]);
        Assert.Throws<ArgumentException>(delegate { setup.Move(b, 1); });
    }

    [Fact]
    public void TriggerCloneIsIndependent()
    {
        ThermoTrigger original = new ThermoTrigger();
        IThermoTrigger copy = original.Clone();
        copy.Temp = new Descriptor("T3");
        // Center, Radius and Delay are changed in place through Value, so this catches a clone
        // that shares those objects with the original.
        copy.Center.Value = 50;
        copy.Radius.Value = 3;
        copy.Delay.Value = 10;
        copy.Action = new Descriptor("END");
        Assert.Equal(new string[] { "T1", "0", "1", "0", "TRIG" },
            new string[] { original.Temp, original.Center, original.Radius, original.Delay, original.Action });
    }

    [Fact]
    public void SetupCloneIsIndependent()
    {
        ThermoTriggerSetup original = NewSetup();
        ThermoTriggerSetup copy = original.Clone();
        // Add and Remove test that the list is copied. After the removal, copy[0] is the clone of
        // the second trigger, and its Center edit tests that the triggers are copied too.
        copy.Add();
        copy.Remove(copy[0]);
        ((IThermoTrigger)copy[0]).Center.Value = 99;
        AssertSameTriggers(NewSetup(), original);
    }

    [Fact]
    public void XmlssRoundTrip()
    {
        ThermoTriggerSetup setup = NewSetup();
        MemoryStream stream = new MemoryStream();
        using (XmlssThermoTriggerWriter writer = new XmlssThermoTriggerWriter(stream))
            writer.Write(setup.ThermoTriggers);
        // Writing leaves the MemoryStream positioned at its end, so it is rewound before the
        // reader reads it from the start.
        stream.Position = 0;
        using (XmlssThermoTriggerReader reader = new XmlssThermoTriggerReader(stream))
            AssertSameTriggers(setup, reader.Read());
        Assert.Throws<ArgumentNullException>(delegate { new XmlssThermoTriggerReader(null); });
        Assert.Throws<ArgumentNullException>(delegate { new XmlssThermoTriggerWriter(null); });
    }

    [Fact]
    public void XmlSerializerRoundTrip()
    {
        ThermoTriggerSetup setup = NewSetup();
        XmlSerializer serializer = new XmlSerializer(typeof(ThermoTriggerSetup));
        StringWriter text = new StringWriter();
        serializer.Serialize(text, setup);
        AssertSameTriggers(setup, (ThermoTriggerSetup)serializer.Deserialize(new StringReader(text.ToString())));
    }
}
