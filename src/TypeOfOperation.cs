/*
 * Names eight comparison kinds, with All first and Between last.
 */
using System;

[Serializable]
public enum TypeOfOperation
{
    All,
    Equals,
    Contains,
    Greater,
    GreaterThanOrEqual,
    LessThan,
    LessThanOrEqual,
    Between
}
