/*
 * Decides which product edition a license key unlocks and keeps the key held by Identifier in step
 * with that decision. ValidateKey parses the key and checks its product and type codes. For
 * non-developer types it can also ask the online messenger to confirm the key. The resulting
 * edition, UI message and info URL are kept in fields that the properties read. The constructor
 * re-checks any key already held by Identifier without going online, and a key that yields no
 * upgrade is wiped from Identifier.
 */
namespace Minotec.PCMark8.PCMarkEssence
{
    using Minotec.BenchmarkUtility;
    using System.Collections.Generic;
    using System;

    public class LicenseManager
    {
        /// <summary>
        /// With an empty stored key no validation runs, and the edition stays Basic, the enum's
        /// zero value. A stored key is re-checked with online set to false, so ADV, PRO and PNP
        /// keys upgrade from their type code alone.
        /// </summary>
        public LicenseManager(IOnlineMessenger onlineMessenger)
        {
            m_OnlineMessenger = onlineMessenger;
            string key = Identifier.Key;
            if (!string.IsNullOrEmpty(key))
            {
                ValidateKey(key, false);
                IsLicenseUpgraded();
            }
        }

        /// <summary>
        /// Writes one trace line per entry of m_PlainDevKeyList: the plain key inside a comment,
        /// then its quoted hash and a comma, the same shape as the entries of m_DevKeyList. The
        /// list starts empty, so the loop writes nothing unless entries are added.
        /// </summary>
        private void DumpKeyHashes()
        {
            foreach (string plainKey in m_PlainDevKeyList)
            {
                LicenseKey key = LicenseKey.ValueOf(plainKey, "LICENSE_KEY_SECRET");

                System.Diagnostics.Trace.WriteLine("/* " + plainKey + " */ \"" + key.GetSha512Base64Hash() + "\",");
            }
        }

        public enum ProductEdition
        {
            Basic,
            Advanced,
            Professional,
            ProfessionalWithoutPowerMeasurement,
            Developer
        }

        /// <summary>
        /// The setter changes the edition directly, bypassing ValidateKey and leaving
        /// Identifier.Key untouched.
        /// </summary>
        public ProductEdition Edition
        {
            get
            {
                return m_ProductEdition;
            }
            set
            {
                m_ProductEdition = value;
            }
        }

        public bool IsProOrDeveloperEdition
        {
            get
            {
                // Advanced and ProfessionalWithoutPowerMeasurement do not count here, only these
                // two editions.
                return m_ProductEdition == ProductEdition.Professional || m_ProductEdition == ProductEdition.Developer;
            }
        }

        public string Key
        {
            get
            {
                return Identifier.Key;
            }
        }

        public string KeyHash
        {
            get
            {
                return Identifier.KeyHash;
            }
        }

        public string UIMessage
        {
            get
            {
                return m_UIMessage;
            }
        }

        public string InfoUrl
        {
            get
            {
                return m_InfoUrl;
            }
        }

        /// <summary>
        /// Any edition other than Basic counts as upgraded, Developer included.
        /// </summary>
        public bool IsLicenseUpgraded()
        {
            return Edition != ProductEdition.Basic;
        }

        /// <summary>
        /// Resets only the stored key and the edition; UIMessage and InfoUrl keep their last
        /// values.
        /// </summary>
        public void ClearKey()
        {
            Identifier.Key = "";
            m_ProductEdition = ProductEdition.Basic;
        }

        public void ValidateKey(string key, bool online)
        {
            // All outcome state is reset first, so every path that grants nothing ends at Basic
            // with empty messages, unless the online check below sets them.
            m_UIMessage = "";
            m_InfoUrl = "";
            m_ProductEdition = ProductEdition.Basic;

            LicenseKey info = null;
            // An exception from parsing is swallowed and handled like any other invalid key.
            try
            {
                info = LicenseKey.ValueOf(key, "LICENSE_KEY_SECRET");
            }
            catch (Exception)
            {
                info = null;
            }

            if (info != null && info.GetIsValid() && info.ProductCode == "PCM8")
            {
                // The key string rebuilt by LicenseKey replaces the caller's input, so this form
                // is the one later stored in Identifier.
                key = info.GetKeyString();
                // A DEV key reaches Developer only if its hash is listed in m_DevKeyList, and it
                // skips the online check. A DEV key with an unlisted hash falls to the else
                // branch, matches none of the type codes there and stays Basic.
                if (info.TypeCode == "DEV" && m_DevKeyList.Contains(info.GetSha512Base64Hash()))
                {
                    m_ProductEdition = ProductEdition.Developer;
                }
                else
                {
                    bool userActive = false;
                    bool ok = false;
                    m_UIMessage = "";
                    // When online is requested but no messenger was supplied, ok stays false and
                    // no message is set, so none of the checks below grants an edition.
                    if (online && m_OnlineMessenger != null)
                    {
                        ok = m_OnlineMessenger.RequestValidateKey(info.GetSha512Base64Hash(), "en_US", out userActive,
                                out m_UIMessage, out m_InfoUrl);
                        if (!ok)
                        {
                            m_UIMessage = "Online verification failed. Please verify that there is a working internet connection and try again.";
                        }
                    }

                    if (info.TypeCode == "ADV")
                    {
                        // Offline validation accepts the key on its type code alone, while online
                        // validation needs both a successful request and an active user. For
                        // example, online=true, ok=true and userActive=false leave the edition at
                        // Basic. The two branches below use the same rule.
                        if (!online || (ok && userActive))
                        {
                            m_ProductEdition = ProductEdition.Advanced;
                        }
                    }
                    else if (info.TypeCode == "PRO")
                    {
                        if (!online || (ok && userActive))
                        {
                            m_ProductEdition = ProductEdition.Professional;
                        }
                    }
                    else if (info.TypeCode == "PNP")
                    {
                        if (!online || (ok && userActive))
                        {
                            m_ProductEdition = ProductEdition.ProfessionalWithoutPowerMeasurement;
                        }
                    }
                }
            }

            // An upgraded key is written back only when it differs from the stored one. Any
            // outcome that stays Basic empties the stored key, even when a different valid key was
            // stored before.
            if (IsLicenseUpgraded())
            {
                if (Identifier.Key != key)
                {
                    Identifier.Key = key;
                }
            }
            else
            {
                Identifier.Key = "";
            }
        }

        private IOnlineMessenger m_OnlineMessenger;
        private ProductEdition m_ProductEdition;
        private List<string> m_PlainDevKeyList = new List<string>();
        /// <summary>
        /// Compared with GetSha512Base64Hash of DEV keys, so only hashes, not plain keys, are held
        /// here.
        /// </summary>
        private List<string> m_DevKeyList = new List<string>(new string[]
        {
            "2Zp1UjEE6qL8JtXCoIOBdt5fPF1i2UXvz6G5C3dvyl75Vu/r3a/6HKmtoKWIaZMBEwV0vm6NJ3YcpPc3Vj9Asg==",
            "/XumcZPZGk/bKXKc42tUleLMUNdtODCS+7QfOQRjgB7stfcdTQXLDndmqp4wH8VZHL9aTor9P78GUPFZC6H2hg==",
            "rpfr/UOw7nbQ/GXNs7bwl/iuUpjS/lHopHt6Ph63WrmxrBPzb2XU5Cp+Ihmdw+Ofuwk0zR2SA/NKix4FoImjJg==",
            "bFs5Nqrr+jFXHrxtILmm8eBu23kZdj/5jM/SObGvbCviamRWmmZ0bDSl9ZinqDPRL43dZupLhcbC3WsZL26YcQ==",
            "NlCJzTrN4KtKw26YloGv8nCuYshv3N+Fndkg9UxAri+gWdWMIxrCGEwwZS925LuaD4PH0/T87pENpuLkmI+/2w==",
            "q2l7DuuoSB4MoLmL22UGZZWigyFtH/IQOaXeESi5r716oidtFJsEDhzgtXFYednuweqIh0R5DBWG0YBong1F8Q==",
            "zDd2FPBUJSdQtvwbksE77p1RRKYSglOkv1HzviRp22wO8V8nSXnT7Hs+rTQTJHiHGH0Fm+oDw1hhK3MCd9mwjA==",
            "YvAicxUxlDdoCja92IxxJV1yLw3uH0SQhbYW6/KuMxC6ZuEAbZGccjey3+9DULzceDuSItPSyJMtIslCQplNyg==",
            "RN/XtpWbf7JvdTG+OTuWBA4LspzXqbNseCxrCLlvLMu4utcBXycHcdeMDYha5ekNYKRT90ywoFCuhrvMzIY7tw==",
            "wnGA5WIoj11nEoIb7mEhco4Q2D6gbINPw5mTMOFioiPkXGec7I9bQ5QxCCmFqblvbcyU1c7xJlsLNNFc0OB3JQ==",
            "ltmX4yPd0m6omww6FmVkpYo7n59XI4Tgev//ky16Wt+knN45FsZiNTvtsP10G3348S8fFRQypX0hSzjU23b2SA==",
            "jr+CqtwO1xUNMdxisxa3Xm2+3uZGLo09lJ3Fiym7F7EJNLGg/Y9d6VEi2Sgj5UIAcrl8CXZFr/J8t5mT7i3n3Q==",
            "HMECvgjsjzJ+eYkb6Wm1RO08RwToN6In2EWMrZ8R5IR6Ler+YfM5phL1wvXh6ga5npndlDbrHLY0xUNRMwtLaw==",
            "mvVjjfovq2IhikM2TE76aLGR/3ozkoBF70o3Pjssf1mVNji8cgkDeXL9blfP1ilKAuh/lpXJEgG7NXLno0e8cw==",
            "2P/RV+LYXLwcBVy7NQ/Coy8UsrFsHJtisYDLVmuPxNetjYKGkKhnA/Ww4z8eXgT9Q8yueOrl3NqXL43p07Pm/A==",
            "ga/JVre/VQRVpxQhpeapsD0l+8xMOYset+62JAJK2RSlFULnMDhnyHIfg7PhMU+cDfNw2StxGBYHQsn/8LRvdA==",
            "olIme2rN9sld+V/39va6VLRBf8RKXUv8dLpQHaPNmUpCkp6raOGCbULciUws0HnQXuFZ3gUBEmvwgfRFIjVkkA==",
            "EruJEPiqP7xZzx68NIh0/n64VfKtkJozyK2EjUxCcoa5AzZ8SqRfH4bqPkb+Nntb3FHyEtHcwTrKOEbpLz0BOQ==",
            "Sy75QoxCmhVFU3xrTKLiqZ8PAZ6EYCdxNv52JrHWuwtQyAEk0LmcNPUCvlXPRJeijs+n4zjKpZoDWmvHzrdjyA==",
            "ESQzVHbIv7r0S/5PBqT+ZbF7mZTySysH+IYgOcuRa8BbrdIFoEzx+20vDbShoFhVJaz/UDn2GYon1v9AEaLVFg==",
            "HZzLlWVCnsohcVvkh1HUe7vapYX0F3fQ+nWmHNIglWDkN+2XMadDWMDFdztqrjelBN2OFCGRzUzy3jVqNDn8Ow==",
            "V3vXs2bc6VGz4/92Ma2WfQYybu0ALHvnKps5HXBUJqRP2ZKLd1ORiOau7qIafHLnud/YmNIwHZUdSpJMgr6ZmQ==",
            "QoHP3NXxbXrV5Kpbizr8QwVoD3E0PpLGP9EBeashUR9/aPTcvXwMMKuqEWruyCs2h5H2S3hBw8QEANa05ZNQBA==",
            "VFdDnmSBG+7Gpeui3M59Czz3nVnnZQa9AcR1d7mjgWQ7GRTmnS1GZYKZ7+GHvaDCncNAqeyzVoEySt9veOmecg==",
            "h/athPq/atjljpmUPGA372GqoNmKmHd4pE74h+J0q4i+UXrrw4pDkxXZ/a/M0dqDdoV4sC6tAB80qsETXkpNRg==",
            "Ka2I+QNgxQw381OXEcb2j/NR9xFpXHI6K35Qdom6bzGw+9Udfrde8y0SnQtFbC1LtN4VlbFdKGtIy4v0dEXdcQ==",
            "Tjz2j95BWizFfAV7KZ9sjQi9pdx7YnYymQlxQb4X38DWc1KHzRJbCiSPhk1DGJea1gUjTp0sbzNxtOcNJ8QRmw==",
            "ca/lEhRk/tK9OgmIi255HJeaXUp6xqOyl2z+oga39O/gt1uajUJLDOnULJYaPibyERo7AwCdXW+QTblx8w5hgg=="
        });

        /// <summary>
        /// Both start empty, so UIMessage and InfoUrl return empty strings before any validation
        /// has run.
        /// </summary>
        private string m_UIMessage = "";
        private string m_InfoUrl = "";
    }
}
