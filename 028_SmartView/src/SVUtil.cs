/*
 * Project utility functions: reading and clearing the dir_temp dynamic tag as a string array,
 * playing an alarm sound through an external program, and sending alarm emails for boolean and
 * analog tags. SendAlarmEmail_Float compares a rounded value with the four alarm levels from
 * SVTags.GetAlarmInfo and reports which emails were sent.
 */
using System;
using System.Collections.Generic;
using PHIFunctionLibrary.Libs;

namespace SmartView
{
    public static class SVUtil
    {
        public static string[] GetDirectories()
        {
            SVApplications.Output("Start UF GetDirectories");
            int n = SVTags.DynamicLength("dir_temp");
            SVApplications.Output("dir_temp size: " + n.ToString());
            string[] Items = new string[n];
            int i = 0;

            for(i=0;i<n;i++)
            {
                string longTagName = "dir_temp["+i.ToString()+"]";
                SVApplications.Output("tagName: " + longTagName);
                Items[i] = SVTags.GetValue(longTagName).ToString();
                SVApplications.Output("i: " + i.ToString());
                SVApplications.Output("directories[i]: " + Items[i]);
            }
            // The dynamic tag is cleared only after all n elements are copied, so the next call
            // starts from an empty list.
            SVTags.ClearDynamicTag("dir_temp");
            SVApplications.Output("Finish UF GetDirectories");
            return Items;
        }

        public static void PlayAlarmSound()
        {
            // This leading quote and the closing quote in the argument wrap the sound file path,
            // so a project path with spaces stays one argument.
            string path = "\"";
            path += SVApplications.ProjectPath();
            SVApplications.Run(SVApplications.ProjectPath() + "Util\\nircmd.exe", "mediaplay 5000 "+path+"Util\\Alarm.WAV\"");
        }

        public static void SendAlarmEmail_Bool(bool val, string tagName, string recipient)
        {
            if(val)
            {
                // The sender account and password come from the SV_SMTP_USER and SV_SMTP_PASSWORD
                // environment variables, with fixed fallbacks when they are unset. True sends the
                // active message and false the returned one, both over a fixed SMTP host on port
                // 587.
                SVApplications.SendEmail(Environment.GetEnvironmentVariable("SV_SMTP_USER") ?? "alarm.sender@mail.example", Environment.GetEnvironmentVariable("SV_SMTP_PASSWORD") ?? "<EMAIL_PASSWORD>", "QUAMELIN Email Sender", recipient, "Alarm " + tagName + " Active", "Alarm is active", "smtp.gmail.com", 587);
            }
            else
            {
                SVApplications.SendEmail(Environment.GetEnvironmentVariable("SV_SMTP_USER") ?? "alarm.sender@mail.example", Environment.GetEnvironmentVariable("SV_SMTP_PASSWORD") ?? "<EMAIL_PASSWORD>", "QUAMELIN Email Sender", recipient, "Alarm " + tagName + " has returned", "Alarm is not active", "smtp.gmail.com", 587);
            }
        }

        public static string SendAlarmEmail_Float(string name, double tagval, int round, string subject, string email, string pass, string emailTo, string smtp, int port)
        {
            // The alarm info is read in blocks of four (enabled flag, limit, message, priority)
            // for LoLo, Lo, Hi and HiHi, starting at indices 0, 4, 8 and 12. The list therefore
            // needs at least 16 entries.
            List<string> result = SVTags.GetAlarmInfo(name);
            string msg = "Sent: ";
            double limit = 0;
            // Rounding happens before the comparisons and the messages: with round 1, 2.25 becomes
            // 2.3.
            tagval = Math.Round(tagval, round, MidpointRounding.AwayFromZero);
            
            if (result[0] == "True")
            {
                limit = Convert.ToDouble(result[1]);
                // Each level is checked on its own, so a value below both low limits sends both
                // emails. With limits 10 and 20 and value 5, the result is "Sent:  LoLo Lo".
                if (tagval < limit)
                {
                    if (SVApplications.SendEmail(email, pass, email, emailTo, subject + ": " + result[2] + " - Val: " + tagval.ToString(), "Tag: " + SVTagsUF.GetSingleName(name) + "\nValue: " + tagval.ToString() + "\nLimit (LoLo): " + limit.ToString() + "\nMessage: " + result[2] + "\nPriority: " + result[3] + "\nDateTime: " + DateTime.Now.ToString(), smtp, port))
                    {
                        msg = msg + " LoLo";
                    }
                }
            }

            if (result[4] == "True")
            {
                limit = Convert.ToDouble(result[5]);
                if (tagval < limit)
                {
                    if (SVApplications.SendEmail(email, pass, email, emailTo, subject + ": " + result[6] + " - Val: " + tagval.ToString(), "Tag: " + SVTagsUF.GetSingleName(name) + "\nValue: " + tagval.ToString() + "\nLimit (Lo): " + limit.ToString() + "\nMessage: " + result[6] + "\nPriority: " + result[7] + "\nDateTime: " + DateTime.Now.ToString(), smtp, port))
                    {
                        msg = msg + " Lo";
                    }
                }
            }

            if (result[8] == "True")
            {
                limit = Convert.ToDouble(result[9]);
                if (tagval > limit)
                {
                    if (SVApplications.SendEmail(email, pass, email, emailTo, subject + ": " + result[10] + " - Val: " + tagval.ToString(), "Tag: " + SVTagsUF.GetSingleName(name) + "\nValue: " + tagval.ToString() + "\nLimit (Hi): " + limit.ToString() + "\nMessage: " + result[10] + "\nPriority: " + result[11] + "\nDateTime: " + DateTime.Now.ToString(), smtp, port))
                    {
                        msg = msg + " Hi";
                    }
                }
            }

            if (result[12] == "True")
            {
                limit = Convert.ToDouble(result[13]);
                if (tagval > limit)
                {
                    if (SVApplications.SendEmail(email, pass, email, emailTo, subject + ": " + result[14] + " - Val: " + tagval.ToString(), "Tag: " + SVTagsUF.GetSingleName(name) + "\nValue: " + tagval.ToString() + "\nLimit (HiHi): " + limit.ToString() + "\nMessage: " + result[14] + "\nPriority: " + result[15] + "\nDateTime: " + DateTime.Now.ToString(), smtp, port))
                    {
                        msg = msg + " HiHi";
                    }
                }
            }

            // Only levels whose email SendEmail accepted are listed; if none were, the result is
            // just "Sent: ".
            return msg;
        }
    }
}
