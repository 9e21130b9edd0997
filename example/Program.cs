/*
 * Prints what the enum extension methods and EnumHelper return for the Topping enum: one member's
 * DescriptionAttribute, each value's description and order, the flags inside a combined value, and
 * the description dictionary and ordered values through both the generic and the Type-based
 * overloads.
 */
using System;
using System.ComponentModel;
using com.evrivo.lib.enums.Attributes;
using com.evrivo.lib.enums.Extentions;
using com.evrivo.lib.enums.Helpers;

Console.WriteLine($"Cheese's DescriptionAttribute: {Topping.Cheese.GetAttribute<DescriptionAttribute>().Description}");
foreach (Topping t in Enum.GetValues(typeof(Topping)))
    Console.WriteLine($"{t}: description '{t.GetDescription()}', order {t.GetOrder()}");
Console.WriteLine($"Flags of Cheese | Olive: {string.Join(", ", (Topping.Cheese | Topping.Olive).GetFlags())}");
Console.WriteLine($"Dictionary<Topping>: {string.Join(", ", EnumHelper.GetDescriptionDictionary<Topping>())}");
Console.WriteLine($"Dictionary(Type): {string.Join(", ", EnumHelper.GetDescriptionDictionary(typeof(Topping)))}");
Console.WriteLine($"Ordered<Topping>: {string.Join(", ", EnumHelper.GetValuesOrdered<Topping>())}");
Console.WriteLine($"Ordered(Type): {string.Join(", ", EnumHelper.GetValuesOrdered(typeof(Topping)))}");

/// <summary>
/// Flags with power-of-two values lets Cheese | Olive combine to 5, so each set bit names one
/// topping.
/// </summary>
[Flags]
enum Topping
{
    None = 0,
    [Description("Extra cheese"), EnumDisplayOrder(2)] Cheese = 1,
    [Description("Mushrooms"), EnumDisplayOrder(1)] Mushroom = 2,
    Olive = 4,
}
