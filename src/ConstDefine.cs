/*
 * Turns the service's numeric codes into the Chinese labels the pages show: dictionary type IDs go
 * through one switch and word-familiarity values through another. Both are pure lookups with no
 * state. Both give String.Empty rather than null for a value they don't list, so a binding or
 * group header shows a blank instead of failing.
 */
using System;
using EvvaRo.WordBook.SelvevanRemote.WordBook;

namespace EvvaRo.WordBook
{
    /// <summary>
    /// Display texts for the codes the word-book service sends.
    /// </summary>
    public class ConstDefine
    {
        /// <summary>
        /// The dictionary names follow GetCanCreateDictList where it names a type, and the icon
        /// names in SetIconFile elsewhere. Types outside 0 to 13 have no name.
        /// </summary>
        public static string GetDictTypeByID(int dictType)
        {
            switch (dictType)
            {
                // IDs 0 and 13 give the same label, so the text alone can't tell them apart, and
                // mapping a label back to an ID loses 13.
                case 0: case 13:
                    return "英语四级";
                case 1:
                    return "英语六级";
                case 2:
                    return "高考英语";
                case 3:
                    return "考研英语";
                case 4:
                    return "TOEFL";
                case 5:
                    return "GRE";
                case 6:
                    return "IELTS";
                case 7:
                    return "GMAT";
                case 8:
                    return "商务英语";
                case 9:
                    return "SAT";
                case 10:
                    return "GRE1";
                case 11:
                    return "GRE2";
                case 12:
                    return "新GRE";
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Feeds both FGroup.ToString and SWI.GetF, so a familiarity group's header and each word's
        /// own label always match.
        /// </summary>
        public static string GetFamiliarityText(Enum_WordFamilarity familiarity)
        {
            switch (familiarity)
            {
                case Enum_WordFamilarity.Unknown:
                    return "不认识";
                case Enum_WordFamilarity.Strange:
                    return "生疏";
                case Enum_WordFamilarity.Vague:
                    return "模糊";
                case Enum_WordFamilarity.Familiar:
                    return "熟悉";
                case Enum_WordFamilarity.Mastered:
                    return "掌握";
                default:
                    return String.Empty;
            }
        }
    }
}
