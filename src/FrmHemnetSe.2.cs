using AngleSharp.Dom;
using AngleSharp.Parser.Html;
using Newtonsoft.Json;
using Obsalin.Data;
using Obsalin.Shared;
using Serenity;
using SunnyUI;
using System.Net.Http;
using System.Windows.Forms;

namespace Obsalin
{
  public partial class FrmHemnetSe : FrmWithCallBack
  {
  }
}
