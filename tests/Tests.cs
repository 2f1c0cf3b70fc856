/*
 * Checks that pair parsing splits each argument on one delimiter, lowercases keys unless told to
 * keep them, and joins repeated keys' values with commas.
 */
using System.Globalization;
using Xunit;

public class Tests {
    [Fact]
    public void ParsePairsSplitsAndFoldsKeys() {
        string d = Delimiters.az(2047678944);
        ParameterCollection folded = QueryParser.ParsePairs(new string[] { "Name" + d + "Bob", "NAME" + d + "Ann", "Flag", "Empty" + d }, false);
        Assert.Equal("Bob,Ann", folded["name"]);
        // A bare key and a key with an empty value both give an empty string.
        Assert.Equal("", folded["flag"]);
        Assert.Equal("", folded["empty"]);
        Assert.Null(folded["Name"]);
        ParameterCollection kept = QueryParser.ParsePairs(new string[] { "Name" + d + "Bob" }, true);
        Assert.Equal("Bob", kept["Name"]);
        Assert.Null(kept["name"]);
        CultureInfo.CurrentCulture = new CultureInfo("tr-TR");
        Assert.Equal("Bob", QueryParser.ParsePairs(new string[] { "ID" + d + "Bob" }, false)["id"]);
    }

    [Fact]
    public void TransformMasksWithKey() {
        Assert.Equal(new byte[] { 174, 17, 153 }, StreamCipher.Transform(new byte[] { 1, 2, 3 }, new byte[] { 10, 20, 30 }));
    }
}
