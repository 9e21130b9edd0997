/*
 * xUnit facts fix the expected results of the enum extensions and EnumHelper on three enums: Shade
 * mixes present, missing and null attributes, Size holds an alias, and Access is a flags enum with
 * composite members.
 */
using System;
using System.ComponentModel;
using System.Linq;
using com.evrivo.lib.enums.Attributes;
using com.evrivo.lib.enums.Extentions;
using com.evrivo.lib.enums.Helpers;
using Xunit;

public enum Shade
{
    [Description("Red"), EnumDisplayOrder(2)] Zed,
    Green,
    [EnumDisplayOrder(1)] Blue,
    [EnumDisplayOrder(2)] Amber,
    [Description(null)] Plain,
}

/// <summary>
/// Little aliases Small, so Size has only two distinct values and the dictionary tests expect a
/// count of 2.
/// </summary>
public enum Size { Small, Little = Small, Large }

[Flags]
public enum Access { None = 0, Read = 1, Write = 2, ReadWrite = 3, Run = 4, All = 7 }

public class EnumTests
{
    [Fact]
    public void GetAttribute_ReturnsAttributeOrNull()
    {
        Assert.Equal(1, Shade.Blue.GetAttribute<EnumDisplayOrderAttribute>().Order);
        Assert.Null(Shade.Green.GetAttribute<EnumDisplayOrderAttribute>());
    }

    [Fact]
    public void GetDescription_UsesAttributeElseName()
    {
        Assert.Equal("Red", Shade.Zed.GetDescription());
        Assert.Equal("Green", Shade.Green.GetDescription());
        Assert.Equal("Plain", Shade.Plain.GetDescription());
        // Read | Run is 5, which matches no single member, so the expected description joins the
        // names of the flags it holds.
        Assert.Equal("Read, Run", (Access.Read | Access.Run).GetDescription());
    }

    [Fact]
    public void GetOrder_UsesAttributeElseMaxValue()
    {
        Assert.Equal(2, Shade.Zed.GetOrder());
        Assert.Equal(int.MaxValue, Shade.Green.GetOrder());
        // 9 matches no declared Shade member, so there is no attribute to read and the default
        // int.MaxValue is expected.
        Assert.Equal(int.MaxValue, ((Shade)9).GetOrder());
    }

    [Fact]
    public void GetFlags_YieldsValueOrEveryFlagItHolds()
    {
        Assert.Equal(new[] { Shade.Blue }, Shade.Blue.GetFlags());
        // Read | Write is 3; the expected result lists, in declaration order, each member whose
        // bits all lie within 3, including None (0).
        Assert.Equal(new[] { Access.None, Access.Read, Access.Write, Access.ReadWrite },
            (Access.Read | Access.Write).GetFlags());
        // All is 7 and needs the Write bit, which 5 lacks.
        Assert.DoesNotContain(Access.All, (Access.Read | Access.Run).GetFlags());
    }

    [Fact]
    public void GetDescriptionDictionary_MapsValuesAndToleratesAliases()
    {
        var typed = EnumHelper.GetDescriptionDictionary<Shade>();
        var byType = EnumHelper.GetDescriptionDictionary(typeof(Shade));
        Assert.Equal(5, typed.Count);
        Assert.Equal("Red", typed[Shade.Zed]);
        Assert.Equal("Red", byType[Shade.Zed]);
        Assert.Equal(2, EnumHelper.GetDescriptionDictionary<Size>().Count);
        Assert.Equal(2, EnumHelper.GetDescriptionDictionary(typeof(Size)).Count);
    }

    [Fact]
    public void GetValuesOrdered_ByOrderThenDescription_UnmarkedLast()
    {
        // Blue has order 1; Amber and Zed tie at 2 and sort by description, Amber before Red;
        // Green and Plain have no order, so both get int.MaxValue and sort by name.
        var expected = new[] { Shade.Blue, Shade.Amber, Shade.Zed, Shade.Green, Shade.Plain };
        Assert.Equal(expected, EnumHelper.GetValuesOrdered<Shade>());
        Assert.Equal(expected.Cast<Enum>(), EnumHelper.GetValuesOrdered(typeof(Shade)));
    }
}
