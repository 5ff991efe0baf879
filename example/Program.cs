// Example: each part once, against the web stand-in and a MariaDB database.
// Usage: mono Example.exe STAND_IN_ADDRESS CONNECTION_STRING
using System;
using System.Text.RegularExpressions;
using Zenlerix;
using Zenlerix.Business;
using Zenlerix.Common;
using Zenlerix.Common.Rank;
using Zenlerix.Entity;
using Zenlerix.Service;
using DbType = Zenlerix.DataAccess.DbType;

public static class Program
{
    public static void Main(string[] args)
    {
        string standIn = args[0];

        SwSetting.ReadConfigFile();
        Console.WriteLine("Update host: " + SwSetting.HostUrl);
        // The three update queries are joined with &&, so the first that returns false skips the
        // rest and prints the failure line; details print only when all three succeed.
        if (ServiceSetting.GetServiceSettingInfo() && ServiceSetting.GetUpdateDesc() && ServiceSetting.GetFiles())
        {
            Console.WriteLine("Version: " + ServiceSetting.Version + ", newer than this program: " + (ServiceSetting.Version > SwSetting.ExeVersion));
            ServiceSetting.LstDesc.ForEach(desc => Console.WriteLine("  " + desc));
            ServiceSetting.LstFile.ForEach(file => Console.WriteLine("  " + file.Name + " " + file.Version));
        }
        else
        {
            Console.WriteLine("Update check failed");
        }

        var page = AnalysisCommon.GetHtmlText(standIn + "/index.html");
        Console.WriteLine("Page: status " + page.HttpStatus + ", gzip " + page.IsZip + ", cache " + page.IsCache + ", " + page.ResponsTime + " ms");
        Console.WriteLine("  images " + page.ImgNum + " (" + page.ImgNoAlt + " without alt: " + string.Join(", ", page.ImgNotAltList) + "), css " + page.CssNum + ", js " + page.JsNum + ", iframe " + page.IsIframe);
        // Without RegexOptions.Singleline the dot stops at a line break, so a title split over
        // lines, or a page without one, yields an empty Value and CheckTDK gets an empty string.
        var tdk = AnalysisCheck.CheckTDK(Regex.Match(page.Html, "<title>.*?</title>").Value);
        Console.WriteLine("  title: " + tdk.TitleName + (tdk.IsMH1 == "" ? "" : " (" + tdk.IsMH1 + ")"));
        Console.WriteLine("  tags: " + AnalysisCheck.TripLink_HtmlTag(page.Html));
        Console.WriteLine("  " + AnalysisCheck.CheckHtmlComplexity(page.Html));
        // Both addresses point at WebStandIn's /safe and /icp paths, which read the domain query
        // parameter and answer from unsafe.txt and icp.txt in its folder.
        AnalysisCommon.SafeQueryUrl = standIn + "/safe?domain=";
        AnalysisCommon.IcpQueryUrl = standIn + "/icp?domain=";
        Console.WriteLine("  safety of unsafe.example.com: " + AnalysisCommon.GetBaiduSafe("http://unsafe.example.com/") + ", of www.example.com: " + AnalysisCommon.GetBaiduSafe("http://www.example.com/"));
        Console.WriteLine("  filing of filed.example.com: " + AnalysisCommon.IsFanDomain("http://filed.example.com/"));

        // DbType.MySql is the same constant that DataObject.Create and DapperDbHelper test for; in
        // DapperDbHelper any other value selects SqlConnection.
        DbFactory.dbType = DbType.MySql;
        DbFactory.dbConnectionString = args[1];
        var websites = new CommonBLL<SeoWebsite>();
        websites.Insert(new SeoWebsite { WebsiteName = tdk.TitleName, WebsiteUrl = standIn + "/index.html", CreateDate = DateTime.Now });
        Console.WriteLine("SeoWebsite table:");
        foreach (var website in websites.GetList(""))
        {
            Console.WriteLine("  " + website.ID + " " + website.WebsiteName + " " + website.WebsiteUrl + " " + website.CreateDate.ToString("yyyy-MM-dd HH:mm"));
        }
    }
}
