/*
 * Checks that the TelmeRixTypes lookups turn known language constants and tag numbers into their
 * names and throw for codes they do not know.
 */
using System;
using TelmeRixTypes;
using Xunit;

namespace TorroVik.Tests {
  public class LookupTests {
    [Fact]
    public void StatusCodesAndTagNumbersMapToTheirNames() {
      Assert.Equal("en", Constants.MapToString(Constants.LangEnglish));
      Assert.Equal("jobnumber", TagNumbers.MapToString((int)TagNumbers.jobnumber));
    }

    [Fact]
    public void UnknownCodesThrowInsteadOfGuessing() {
      Assert.ThrowsAny<Exception>(() => TagNumbers.MapToString(0));
      Assert.ThrowsAny<Exception>(() => Constants.MapToString(float.NaN));
    }
  }
}
