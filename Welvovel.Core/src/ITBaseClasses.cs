/*
 * Declares the value-change delegates that receive a TBaseParameter sender, and the MaskType
 * enumeration.
 */
using System;
using Welvovel.Core.Interfaces;

namespace Welvovel.Core
{
    public delegate void ChangedValueHandler(TBaseParameter sender);
    public delegate void ChangingValueHandler(TBaseParameter sender, ChangingValueEventArgs e);
    public enum MaskType { None, Text, Number, Date, Time, DateTime, O, B }
}
