/*
 * Encrypts a uuid with a key through Encryptor and keeps the result, then compares caller IDs
 * against it and reports "licenced" or "demo" through DCGWEventHandler. Encryption must run before
 * EncCheck for a computed value to be compared.
 */
using System;
using System.Net.Sockets;
using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronIO;
using Crestron.SimplSharp.CrestronXml;
using Crestron.SimplSharp.Cryptography;
using Crestron.SimplSharp.Reflection;

namespace DCGwEoIPProcessor
{
    public class DCGWEncHandler
    {   
        string EnResult="";

        public int EncCheck(string ID)
        {
            ushort en = 0;
            DCGWEventHandler EvntStat = new DCGWEventHandler();
            // Ordinal comparison: the ID must equal the Base64 text exactly, character for
            // character.
            bool result = String.Equals(EnResult, ID, StringComparison.Ordinal);

            if (result == true)
            {
                en = 1;
                EvntStat.EventCheck("licenced");
            }
            else
            {
               EvntStat.EventCheck("demo");
            }
            return en;
        }//end

        public void Encryption(String uuid, String key)
        {
            Encryptor enc = new Encryptor();
            EnResult= enc.EncryptMD5(uuid, key);
        }//end
    }//end
}
