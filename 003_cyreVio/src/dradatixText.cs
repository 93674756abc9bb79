using System;
using System.Text.RegularExpressions;
using Microsoft.WindowsMobile.PocketOutlook;
using System.IO;

namespace cyreVio
{
    public class dradatixText{
        
        public static string showHtml(string texto)
        {
            string retorno = "";
            // Starting as a space makes a leading space come out as &nbsp;.
            char prior = ' ';
            foreach (char ch in texto.ToCharArray())
            {
                switch (ch)
                {
                    case '\n':
                        retorno = retorno + "<br>";
                        break;
                    // Only the first space of a run stays plain, and every later one becomes
                    // &nbsp; so HTML keeps the spacing. "a  b" becomes "a &nbsp;b", and a space
                    // right after a newline is always &nbsp;.
                    case ' ':
                        switch (prior)
                        {
                            case '\n':
                                retorno = retorno + "&nbsp;";
                                break;
                            case ' ':
                                retorno = retorno + "&nbsp;";
                                break;
                            default:
                                retorno += ch;
                                break;
                        }
                        break;
                    // Markup characters show as themselves, e.g. "a < b" becomes "a &lt; b".
                    case '<':
                        retorno = retorno + "&lt;";
                        break;
                    case '>':
                        retorno = retorno + "&gt;";
                        break;
                    case '&':
                        retorno = retorno + "&amp;";
                        break;
                    default:
                        retorno += ch;
                        break;
                }

                prior = ch;
            }
            return retorno;
        }

        public static string validateText (string texto)
        {
            //validar
            string novo = "";
            string pass = " +=09ABabzZ-/*!~?<>áéíóúãõâêîôûàüçÁÉÍÓÚÃÕÂÊÎÔÛÀÜÇ";
            foreach (char ch in texto.ToCharArray())
            {
                // Characters 32 to 127 always pass. Outside that range only '\n', '\r' and
                // characters found in pass survive, and the rest are dropped.
                if (ch >= 32 & ch <= 127)
                {
                    novo += ch;
                }
                else
                {
                    switch (ch)
                    {
                        case '\n':
                            novo += ch;
                            break;
                        case '\r':
                            novo += ch;
                            break;
                        default:
                            if (pass.IndexOf(ch) > 0 )
                            {
                                novo += ch;                                
                            }
                            break;
                    }
                }
            }
            // Quotes are doubled after filtering, so "it's" becomes "it''s" and the length grows
            // by one per quote.
            novo = novo.Replace("'", "''");
            return novo;
        }
        
        /// <summary>
        /// The maximum length of any directory name on a device, including the
        /// trailing slash. If it is longer than this, file operations will
        /// generate a PathTooLongException.
        /// </summary>
        public const int MAX_DIRECTORY_NAME_LEN = 240;

        public static string parseAndTruncateDirectoryName(string path)
        {
            string illegalRegexText = "[\\\\\\/:\\*\\?\"<>|]";
            Regex illegalRegex = new Regex(illegalRegexText);
            // Null or empty input gives null, not an empty name.
            if (String.IsNullOrEmpty(path))
            {
                return null;
            }
            // Each illegal character becomes one underscore, so the length is unchanged until
            // truncation.
            path = illegalRegex.Replace(path, "_");
            path = path.Replace(" ", "_");    // spaces to underscores, just a cleanup
            // A 300-character name keeps its first 240 characters.
            if (path.Length > MAX_DIRECTORY_NAME_LEN)
            {
                path = path.Substring(0, MAX_DIRECTORY_NAME_LEN);
            }
            return path;
        }

        /// <summary>
        /// Busca um contato pelo seu ID do pocketOutlook
        /// </summary>
        /// <param name="outlookContacts">Contatos do pocketOutlook</param>
        /// <param name="contactID">ID do contato a ser pesquisado</param>
        /// <returns>Retorna o nome completo do contato, ou null se não o encontrar</returns>
        public static string getContactNameByID(ContactCollection outlookContacts, long contactID)
        {
            Contact contact = null;
            for (int i = 0; i < outlookContacts.Count; i++)
            {
                contact = outlookContacts[i];
                // The item ID is compared through its string form, so it must parse as a long or
                // the lookup throws. The scan is linear and returns the first match.
                if (long.Parse(contact.ItemId.ToString()) == contactID)
                {
                    // A missing first or last name still leaves the joining space, for example "
                    // Silva".
                    return contact.FirstName + " " + contact.LastName;
                }
            }
            return null;
        }
    }
}
