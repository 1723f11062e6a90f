/*
 * Builds and checks licence keys bound to this install. Callers register named parameters with
 * AddParameter, then either call GetKey with a seed to encode their values, or call SetKey to
 * decode a key back into those same parameters. GetValue then reads a value by name. Both
 * directions XOR the '|'-joined values with the MD5 hash of a seed and append a check byte, so the
 * parameters must be added in the same order on both sides. SetKey always takes its seed from
 * GetSeed, so a key is only accepted where GetSeed returns the seed the key was made with.
 */
namespace UnitKey
{
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Windows.Forms;

    public partial class TKey : IDisposable
    {
        /// <summary>
        /// Holds TParameter structs in the order they were added; SetKey maps decoded fields to
        /// them by position.
        /// </summary>
        internal TList FParameter;
        protected internal bool Disposed_;

        public TKey()
        {
            FParameter = new TList();
        }

        public virtual void Dispose()
        {
            // Guards against freeing the list twice when Dispose is called again.
            if (!Disposed_)
            {
                FParameter.Free();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Derives the seed from the creation time of the startup folder, so it changes whenever
        /// that folder is recreated.
        /// </summary>
        public string GetSeed()
        {
            int pos;
            byte ch;
            DirectoryInfo inf = new DirectoryInfo(Application.StartupPath);
            string seed = null;
            try
            {
                string x = inf.CreationTime.ToString("hhddMMssyymm");
                // Walks the twelve formatted digits from last to first, so the seed is the
                // timestamp reversed.
                for (pos = ((x != null) ? x.Length : 0); pos >= 1; pos += -1)
                {
                    // Shifts each digit by 0x41 into a letter, so digit 0 becomes A and 9 becomes
                    // J.
                    ch = (byte)(Convert.ToByte(StrUtils.MidStr(x, pos, 1)) + 0x41);
                    seed += (char)ch;
                }
            }
            finally
            {
                TObjectHelper.Free(inf);
            }
            return seed;
        }

        public void AddParameter(string sName, string sWert)
        {
            TParameter par;
            par.Name = sName;
            par.Wert = sWert;
            FParameter.Add(par);
        }

        /// <summary>
        /// For values "a" and "b" the data is "a|b|", four bytes, giving eight hex characters plus
        /// two for the check byte.
        /// </summary>
        public string GetKey(string sSeed)
        {
            string sData = null;
            string sResult = null;
            int lastParam = FParameter.Count - 1;
            int i = 0;
            while (i <= lastParam)
            {
                TParameter par = (TParameter)FParameter.get_Items(i);
                sData += "" + par.Wert;
                sData += "|";
                i++;
            }
            byte[] data = new byte[(sData != null) ? sData.Length : 0];
            i = 0;
            while (i <= data.Length - 1)
            {
                // Keeps only the low 8 bits of each char, matching the byte-to-char mapping in
                // GetStringFromByteArray.
                data[i] = (byte)sData[i];
                i++;
            }
            MD5CryptoServiceProvider m = new MD5CryptoServiceProvider();
            try
            {
                byte[] bs = new byte[(sSeed != null) ? sSeed.Length : 0];
                i = 0;
                while (i <= bs.Length - 1)
                {
                    bs[i] = (byte)sSeed[i];
                    i++;
                }
                bs = m.ComputeHash(bs);
                int hashPos = 0;
                int sum = 0;
                int dataPos = 0;
                while (dataPos <= data.Length - 1)
                {
                    // Restarts at the first hash byte after sixteen, so longer data reuses the
                    // 16-byte MD5 hash.
                    if (hashPos > bs.Length - 1)
                    {
                        hashPos = 0;
                    }
                    byte value = (byte)(data[dataPos] ^ bs[hashPos]);
                    sResult += value.ToString("X2");
                    sum += value;
                    hashPos++;
                    dataPos++;
                }
                // If the byte sum is 24, the remainder is 3 and the check is 4, making the total
                // 28, a multiple of 7, which SetKey tests. A remainder of 0 gives a check of 7.
                int remainder = sum % 7;
                byte check = (byte)(7 - remainder);
                sResult += check.ToString("X2");
            }
            finally
            {
                TObjectHelper.Free(m);
            }
            return sResult;
        }

        public bool SetKey(string sKey)
        {
            bool bError = false;
            bool bResult = false;
            int sum = 0;
            // Each byte takes two hex characters; an odd trailing character is ignored.
            int count = ((sKey != null) ? sKey.Length : 0) / 2;
            byte[] data = new byte[count];
            int i = 0;
            while (i <= count - 1)
            {
                try
                {
                    data[i] = Convert.ToByte(StrUtils.MidStr(sKey, ((i + 1) * 2) - 1, 2), 0x10);
                }
                catch
                {
                    // A bad hex pair leaves that byte 0 but marks the key invalid after the loop.
                    bError = true;
                }
                sum += data[i];
                i++;
            }
            if (bError)
            {
                return false;
            }
            // The sum includes the check byte, so a key made by GetKey leaves remainder 0.
            int remainder = sum % 7;
            if (remainder != 0)
            {
                return false;
            }
            // Drops the trailing check byte before decoding.
            byte[] buf = new byte[Math.Max(data.Length - 1, 0)];
            Array.Copy(data, buf, buf.Length);
            data = buf;
            MD5CryptoServiceProvider m = new MD5CryptoServiceProvider();
            byte[] hash;
            try
            {
                string sSeed = this.GetSeed();
                hash = new byte[(sSeed != null) ? sSeed.Length : 0];
                i = 0;
                while (i <= hash.Length - 1)
                {
                    hash[i] = (byte)sSeed[i];
                    i++;
                }
                try
                {
                    hash = m.ComputeHash(hash);
                }
                catch
                {
                    bResult = false;
                    bError = true;
                }
            }
            finally
            {
                TObjectHelper.Free(m);
            }
            if (!bError)
            {
                int hashPos = 0;
                int dataPos = 0;
                while (dataPos <= data.Length - 1)
                {
                    if (hashPos > hash.Length - 1)
                    {
                        hashPos = 0;
                    }
                    data[dataPos] = (byte)(data[dataPos] ^ hash[hashPos]);
                    hashPos++;
                    dataPos++;
                }
                string sString = this.GetStringFromByteArray(data);
                TStringList ls = new TStringList();
                try
                {
                    // Splits the decoded text on '|' into one field per parameter.
                    ls.Delimiter = "|"[0];
                    ls.DelimitedText = sString;
                    int lastLine = ls.Count - 1;
                    int line = 0;
                    while (line <= lastLine)
                    {
                        // Fields beyond the registered parameters are ignored.
                        if (line <= (this.FParameter.Count - 1))
                        {
                            TParameter par = (TParameter)this.FParameter.get_Items(line);
                            par.Wert = ls.get_Strings(line);
                            // TParameter is a struct, so the changed copy must be written back
                            // into the list.
                            this.FParameter.set_Items(line, par);
                        }
                        line++;
                    }
                    bResult = true;
                }
                finally
                {
                    ls.Free();
                }
            }
            return bResult;
        }

        /// <summary>
        /// Maps each byte directly to the char with the same code.
        /// </summary>
        public string GetStringFromByteArray(params byte[] ar)
        {
            byte[] ar_clone = (byte[])ar.Clone();
            string str = "";
            int last = ((ar_clone != null) ? (ar_clone.Length - 1) : -1);
            int i = 0;
            while (i <= last)
            {
                str += (char)ar_clone[i];
                i++;
            }
            return str;
        }

        public string GetValue(string sName)
        {
            int i;
            string str = "";
            i = 0;
            // Stops at the first name match with a non-empty value; if nothing matches, returns an
            // empty string.
            while (string.IsNullOrEmpty(str) && (i <= (this.FParameter.Count - 1)))
            {
                TParameter par = (TParameter)this.FParameter.get_Items(i);
                if (string.CompareOrdinal(par.Name ?? "", sName ?? "") == 0)
                {
                    str = par.Wert;
                }
                i++;
            }
            return str;
        }

        public void Free()
        {
            TObjectHelper.Free(this);
        }
    }

    /// <summary>
    /// Name pairs a parameter with its value Wert; stored by value in TKey's list.
    /// </summary>
    public struct TParameter
    {
        public string Name;
        public string Wert;
    }
}
