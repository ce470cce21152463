/*
 * Feeds password and user-name pairs to ComplexityChecker.CheckPasswordComplexity and compares the
 * whole ordered list of statuses it returns, whose last item is Ok or Failure.
 */
using System.Collections.Generic;
using Galbemex.Business.Core;
using Xunit;

public class ComplexityCheckerTests
{
    /// <summary>
    /// "xannax1!" contains "ann" from "anna". "Abcdef1!" lacks only a Unicode character, and still
    /// ends in Ok. "abcdefgh" misses four kinds of character and fails.
    /// </summary>
    [Theory]
    [InlineData("abc", "user", new[] { ComplexityCheckerStatus.Length6OrLonger, ComplexityCheckerStatus.Failure })]
    [InlineData("xannax1!", "anna", new[] { ComplexityCheckerStatus.Contains3OrMoreCharsOfUserName, ComplexityCheckerStatus.Failure })]
    [InlineData("Abcdef1!", "user", new[] { ComplexityCheckerStatus.NoUnicodeCharactersFound, ComplexityCheckerStatus.Ok })]
    [InlineData("abcdefgh", "user", new[] { ComplexityCheckerStatus.NoCharactersInAtoZFound, ComplexityCheckerStatus.NoCharactersIn0to9Found,
        ComplexityCheckerStatus.NoNonAlphaCharactersFound, ComplexityCheckerStatus.NoUnicodeCharactersFound, ComplexityCheckerStatus.Failure })]
    public void ChecksPasswordRules(string password, string userName, ComplexityCheckerStatus[] expected)
    {
        // Assert.Equal compares the lists item by item, so the order of the statuses matters as
        // well as their count.
        Assert.Equal(new List<ComplexityCheckerStatus>(expected), ComplexityChecker.CheckPasswordComplexity(password, userName));
    }
}
