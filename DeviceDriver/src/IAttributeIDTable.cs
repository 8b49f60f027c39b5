/*
 * Declares two shared static hashtables and a lookup from TLO names and attributes to IDs.
 */
using System;
using Types;

class SharedTables
{
    internal static System.Collections.Hashtable Primary;
    internal static System.Collections.Hashtable Secondary;
}

interface IAttributeIDTable
{
    short GetTLOId(string TLOName);
    short GetTLOAttributeId(short TLO, short Attribute);
}
