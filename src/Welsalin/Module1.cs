using System;

namespace Welsalin;

internal sealed class Module1
{
		/// <summary>
		/// Open Register Proxy version website.
		/// </summary>
		[System.STAThread()]
		public static void Main()
		{
        try
            {
                System.Diagnostics.Process.Start("http://www.finsim-store.example/finsim/biz5/default.asp?shell=regnow");
            }
            catch (Exception) { }
        }

		/// <summary>
		/// Get WebStore URL from registry. 
		/// </summary>	
		/// <param name="publisherID">Publisher ID</param>	
		/// <param name="skuRefNum">Sku RefNum (Sku position)</param>	
		/// <returns>String containing WebStore URL</returns>
		private static string GetWebStoreURL(string publisherID, string skuRefNum)
        {
            string webStoreRoot = null;

            try
            {
                Microsoft.Win32.RegistryKey hive = Microsoft.Win32.Registry.CurrentUser;
                Microsoft.Win32.RegistryKey key = hive.OpenSubKey(@"Software\eSellerate\Affiliates\" + publisherID + @"\" + skuRefNum);
                if (key != null)
                {
                    webStoreRoot = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(key.GetValue("URL"));
                }
            }
            catch (Exception) { }
			return webStoreRoot;
        }
    
}
