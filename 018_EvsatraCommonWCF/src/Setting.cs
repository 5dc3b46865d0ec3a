/*
 * Reads the WCF settings from application configuration: one IP and port pair for the main service
 * and another under Chain, read again on every access. IP returns null when its key is absent.
 * Port falls back to 12321, the default that WCFClient and WCFService also use, when its key is
 * missing or not an integer.
 */
using System;
using System.Configuration;
using Evsatra.Base.Utility;

namespace Evsatra.Common.WCF
{
    public class Setting
    {
        public class WCF
        {
            public static string IP { 
                get {
                    return ConfigurationManager.AppSettings["WCFIP"];
                } 
            }

            public static int Port 
            { 
                get
                {
                    try
                    {
                        // int.Parse throws on null as well as on text such as "abc", so both cases
                        // reach the fallback.
                        return int.Parse(ConfigurationManager.AppSettings["WCFPort"]);
                    }
                    catch { return 12321; }
                }
            }

            public class Chain
            {
                public static string IP { 
                    get {
                        return ConfigurationManager.AppSettings["WCFIPChain"];
                    } 
                }

                public static int Port
                {
                    get
                    {
                        try
                        {
                            return int.Parse(ConfigurationManager.AppSettings["WCFPortChain"]);
                        }
                        catch { return 12321; }
                    }
                }
            }
        }
    }
}
