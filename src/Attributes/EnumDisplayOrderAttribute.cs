using System;

namespace com.evrivo.lib.enums.Attributes
{
    /// <summary>
    /// Lower Order values are listed first by the ordering helpers.
    /// </summary>
    public class EnumDisplayOrderAttribute : Attribute
    {
        //
        // Summary:
        //     Gets or sets the display Order.
        public int Order { get; set; }

        public EnumDisplayOrderAttribute(int order)
        {
            this.Order = order;
        }
    }
}
