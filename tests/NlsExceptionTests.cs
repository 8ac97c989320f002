/*
 * Checks that Nls exceptions keep their data through serialization and keep their inner exception.
 */
using System.Runtime.Serialization;
using Agilent.B1500.Nls;
using Agilent.B1500.Test.Methods.ServiceInterface;
using Xunit;

public class NlsExceptionTests
{
    [Fact]
    public void ArgumentsSurviveSerializationAndReachTheMessage()
    {
        AlwgWaveformMemoryOutOfRangeException original = new AlwgWaveformMemoryOutOfRangeException("ALWG1", 5000, 4096);
        SerializationInfo info = new SerializationInfo(original.GetType(), new FormatterConverter());
        // GetObjectData fills info, and the copy is built from info alone, so any field not stored
        // there would fail the asserts below.
        original.GetObjectData(info, new StreamingContext());

        AlwgWaveformMemoryOutOfRangeException copy = new AlwgWaveformMemoryOutOfRangeException(info, new StreamingContext());
        Assert.Equal("ALWG1", copy.ChannelName);
        Assert.Equal(5000, copy.RequiredSpace);
        Assert.Equal(4096, copy.MaxSpace);
        // With the Nls stub, a message is its key followed by its arguments in invariant culture,
        // so these checks pass only if the arguments reach the message.
        Assert.Contains("ALWG1", copy.Message);
        Assert.Contains("5000", copy.Message);
        Assert.Contains("4096", copy.Message);
    }

    [Fact]
    public void KeepsTheInnerException()
    {
        NlsException inner = new EmptyAlwgPatternNameException();
        InvalidMacroProcedureException e = new InvalidMacroProcedureException("m", "p", inner);
        Assert.Same(inner, e.InnerException);
    }
}
