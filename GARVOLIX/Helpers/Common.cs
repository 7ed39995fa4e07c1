/*
 * Static helpers that map a qualification id to a dashboard address, read a user type code from a
 * string, and render an exception and its chain of inner exceptions as text. The user type helpers
 * parse with Convert.ToInt16, so a non-numeric string throws FormatException and a value outside
 * the Int16 range throws OverflowException; only blank input is handled. The public
 * CreateExceptionString wraps the recursive formatter, so any failure while formatting yields an
 * empty string instead of an exception.
 */
using GARVOLIX.Models.Enums;
using GARVOLIX.Services;
using GARVOLIX.ViewModels;
using GARVOLIX.Views.Popups;
using System;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace GARVOLIX.Helpers
{
    public class Common
    {
        public static string GetDashboardUrlByQualification(int qualId)
        {
            int dashId = 0;
            // Unlisted ids fall to the default, so 9, 63, 67, 72 and every unknown id give 177;
            // for example qualId 57 yields 196 and the result Constants.BaseDashboardUrl +
            // "?id=196".
            switch (qualId)
            {
                case 29:
                    dashId = 186;
                    break;
                case 34:
                    dashId = 187;
                    break;
                case 57:
                    dashId = 196;
                    break;
                case 58:
                    dashId = 197;
                    break;
                case 59:
                    dashId = 188;
                    break;
                case 65:
                    dashId = 189;
                    break;
                case 75:
                    dashId = 198;
                    break;
                case 76:
                    dashId = 192;
                    break;
                case 77:
                    dashId = 193;
                    break;
                case 79:
                    dashId = 194;
                    break;
                case 80:
                    dashId = 199;
                    break;
                case 81:
                    dashId = 200;
                    break;
                case 90:
                    dashId = 201;
                    break;
                case 91:
                    dashId = 202;
                    break;

                case 9:
                case 63:
                case 67:
                case 72:
                    dashId = 177;
                    break;
                default:
                    dashId = 177;
                    break;
            }
            var url = Constants.BaseDashboardUrl + "?id=" + dashId;
            return url;
        }

        public static bool IsManager(string userTypeString)
        {
            var type = 0;

            // Blank or null input counts as type 0, which is a manager only if one of the two
            // compared UserType members has that value.
            if (string.IsNullOrWhiteSpace(userTypeString))
            {
                type = 0;
            }
            else
            {
                type = Convert.ToInt16(userTypeString);
            }

            if (type == (int)UserType.MainContractorSupervisor || type == (int)UserType.MainContractorJ2)
            {
                return true;
            }

            return false;
        }

        public static UserType GetUserRole(string userTypeString)
        {
            var type = 1;

            // Blank input defaults to 1; parsed values are cast without checking, so a number with
            // no matching UserType member still comes back as that enum value.
            if (string.IsNullOrWhiteSpace(userTypeString))
            {
                type = 1;
            }
            else
            {
                type = Convert.ToInt16(userTypeString);
            }

            return (UserType)type;
        }

        public static async Task<bool> SendExceptionMail(Exception exception, string subject = "TS-Connect Mobile App: Exception Occured")
        {
            try
            {
                await Task.Delay(10);
                return true;
            }
            catch (Exception ex)
            {
                var message = ex.Message;
                return false;
            }
        }

        public static string CreateExceptionString(Exception e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // The top-level call passes an empty indent, which suppresses the Inner prefix for
                // the outermost exception.
                CreateExceptionString(sb, e, String.Empty);
                return sb.ToString();
            }
            catch
            {
                return "";
            }
        }

        private static void CreateExceptionString(StringBuilder sb, Exception e, String indent)
        {
            // A null indent is treated as empty; a non-empty one marks a nested call, so its block
            // starts with the indent followed by Inner.
            if (indent == null)
            {
                indent = String.Empty;
            }
            else if (indent.Length > 0)
            {
                sb.AppendFormat("{0}Inner ", indent);
            }

            sb.AppendFormat("Exception Found:\n{0}Type: {1}", indent, e.GetType().FullName);
            // The time written is the UTC time of formatting, not the time the exception was
            // thrown.
            sb.AppendFormat("\n{0}DateTime: {1}", indent, DateTime.UtcNow);
            sb.AppendFormat("\n{0}Message: {1}", indent, e.Message);
            sb.AppendFormat("\n{0}Source: {1}", indent, e.Source);
            sb.AppendFormat("\n{0}Stacktrace: {1}", indent, e.StackTrace);
            if (e.InnerException != null)
            {
                sb.Append("\n");
                // Each level adds two spaces: an exception with one inner exception produces a
                // second block that starts after a newline with two spaces and "Inner Exception
                // Found:", and its Type, DateTime, Message, Source and Stacktrace labels are
                // indented by two spaces.
                CreateExceptionString(sb, e.InnerException, indent + "  ");
            }
        }
    }
}
