/*
 * Splits one CSV line into field strings with a character-by-character state machine. Commas
 * separate fields. Unquoted fields are taken as written once leading spaces are skipped. Quoted
 * fields may contain commas, a doubled quote for a literal quote, and a backslash that makes the
 * next character literal. When a comma or the end of input closes a field, the text from splitFrom
 * is cut out; a quoted field is then unescaped and stripped of its outer quotes. CsvSplitLower is
 * the same split with every field lowercased and trimmed.
 */
namespace EventPlannerModule.BLL.Import
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// CSV parser.
    /// </summary>
    public static class CsvParser
    {
        #region Methods

        /// <summary>
        /// Every field is lowercased and trimmed, so the line Name ,Category gives name and
        /// category.
        /// </summary>
        public static string[] CsvSplitLower(this string source)
        {
            var input = CsvSplit(source);
            for (var i = 0; i < input.Length; i++)
            {
                input[i] = input[i].ToLower().Trim();
            }
            return input;
        }
        /// <summary>
        /// Split method resource legacy:
        ///   http://www.codeproject.com/KB/recipes/splitCommaString.aspx
        /// </summary>
        /// <param name="source">String.</param>
        /// <returns>String array.</returns>
        public static string[] CsvSplit(this string source)
        {
            List<string> tokens = new List<string>();
            List<int> escapedPairChars = null;

            State state = State.AtBeginningOfToken;

            char[] chars = source.ToCharArray();
            // splitFrom marks where the current field starts in source; closing a field moves it
            // to the character after the comma.
            int splitFrom = 0;
            int chars_length = chars.Length;
            int i = 0;
            while (i < chars_length)
            {
                switch (state)
                {
                    // starting a token; we could get a quote, another comma (i.e. empty token), a leading space to skip,
                    // or a token character
                    case State.AtBeginningOfToken:
                        if (chars[i] == '"')
                        {
                            // quoted token
                            state = State.InQuotedToken;
                            escapedPairChars = new List<int>();
                        }
                        else if (chars[i] == ',')
                        {
                            // empty token
                            tokens.Add("");
                            splitFrom = i + 1;
                        }
                        else if (chars[i] == ' ')
                        {
                            // Leading spaces are skipped by moving the field start past them;
                            // spaces inside or after an unquoted field are kept.
                            splitFrom = i + 1;
                        }
                        else
                        {
                            state = State.InNonQuotedToken;
                        }
                        break;

                    // in the middle of a non-quoted token
                    case State.InNonQuotedToken:
                        if (chars[i] == ',')
                        {
                            // end the token
                            tokens.Add(source.Substring(splitFrom, i - splitFrom));
                            state = State.AtBeginningOfToken;
                            splitFrom = i + 1;
                        }
                        // else eat the character
                        break;

                    // in the middle of a quoted token, we don't get to see the starting or ending quote (so an empty token looks like { '"', '"' })
                    case State.InQuotedToken:
                        if (chars[i] == '"')
                        {
                            // may be the end of the quoted token, or may be an sql-esque compressed pair of quotes
                            if (i + 1 < chars_length)
                            {
                                // A doubled quote stays inside the field: the extra i++ skips the
                                // second quote so it cannot end the token, and the pair is reduced
                                // to one quote when the field closes.
                                if (chars[i + 1] == '"')
                                {
                                    // two quotes -> one quote
                                    i++;
                                }
                                else
                                {
                                    // end of token
                                    state = State.ExpectingComma;
                                }
                            }
                            else
                            {
                                // end of token
                                state = State.ExpectingComma;
                            }
                        }
                        else if (chars[i] == '\\')
                        {
                            // Records the backslash's offset from the field start so it can be
                            // removed later; InEscapedCharacter then consumes the next character
                            // whatever it is, so a quote or comma after a backslash neither ends
                            // nor splits the field.
                            state = State.InEscapedCharacter;
                            escapedPairChars.Add(i - splitFrom);
                        }
                        else
                        {
                            // regular characters, or commas, just eat them
                        }
                        break;

                    // expecting a comma (or the end of input), remove any inline pairs of quote characters
                    case State.ExpectingComma:
                        if (chars[i] != ',')
                        {
                            // Any character other than a comma after a closing quote, including a
                            // space, is a parse error.
                            throw new CsvParseException("Expecting comma");
                        }

                        {
                            var token = source.Substring(splitFrom, i - splitFrom);
                            // Fields of two characters or fewer are left alone, because an empty
                            // quoted field is two quotes and replacing them would leave a single
                            // quote too short to strip.
                            if (i - splitFrom > 2)
                                token = token.Replace("\"\"", "\"");
                            // Backslashes are removed from the highest offset down, so each
                            // removal leaves the earlier recorded offsets valid; for example the
                            // field "a\"b" records offset 2 and ends as a"b.
                            foreach (int esc in escapedPairChars.Reverse<int>())
                            {
                                token = token.Remove(esc, 1);
                            }
                            tokens.Add(token.Substring(1, token.Length - 2));
                        }

                        state = State.AtBeginningOfToken;
                        splitFrom = i + 1;
                        break;

                    // in an escape sequence
                    case State.InEscapedCharacter:
                        state = State.InQuotedToken;
                        break;
                }

                i++;
            }

            // The last field has no trailing comma, so it is finished here from the final state.
            // For example a, "b""c", gives a, b"c and an empty string, because a trailing comma or
            // an empty line leaves an empty last field.
            switch (state)
            {
                case State.AtBeginningOfToken:
                    tokens.Add("");
                    return tokens.ToArray();

                case State.InNonQuotedToken:
                    tokens.Add(source.Substring(splitFrom, source.Length - splitFrom));
                    return tokens.ToArray();

                case State.InQuotedToken:
                    // An unclosed quote raises its own exception type, distinct from the other
                    // parse errors.
                    throw new CsvParseMissingQuoteException("Expecting ending quote");

                case State.ExpectingComma:
                    {
                        var token = source.Substring(splitFrom, source.Length - splitFrom);
                        if (source.Length - splitFrom > 2)
                            token = token.Replace("\"\"", "\"");
                        foreach (int esc in escapedPairChars.Reverse<int>())
                        {
                            token = token.Remove(esc, 1);
                        }
                        tokens.Add(token.Substring(1, token.Length - 2));
                        return tokens.ToArray();
                    }
                case State.InEscapedCharacter:
                    throw new CsvParseException("Expecting escaped character");

                default:
                    throw new CsvParseException("Unexpected error");
            }
        }
        #endregion

        #region Types

        /// <summary>
        /// Parsing state type.
        /// </summary>
        private enum State
        {
            AtBeginningOfToken, InNonQuotedToken, InQuotedToken, ExpectingComma, InEscapedCharacter
        }

        #endregion
    }
}
