/*
 * Checks that eExtensionTypeTemplate has the same member names as eExtensionType, in the same
 * order, each with the same integer value.
 */
using System;
using PelleRo;
using Xunit;

public class ExtensionTypeTests
{
	[Fact]
	public void TemplateGivesEveryExtensionTypeTheSameNumber()
	{
		string[] names = Enum.GetNames<eExtensionType>();
		Assert.Equal(names, Enum.GetNames<eExtensionTypeTemplate>());
		foreach (string name in names)
		{
			Assert.Equal((int)Enum.Parse<eExtensionType>(name), (int)Enum.Parse<eExtensionTypeTemplate>(name));
		}
	}
}
