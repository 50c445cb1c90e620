using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using MVCTest1.Classes;
using MVCTest1.Models.DataAccess;
using MVCTest1.ViewModels;
using System.Web.Mvc;

namespace MVCTest1.Controllers
{
    public class StrifesController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Read([DataSourceRequest] DataSourceRequest request)
        {
            return Json(new StrifeDB().Select().ToDataSourceResult(request));
        }

        [HttpPost]
        public ActionResult Create([DataSourceRequest] DataSourceRequest request, StrifeViewModel model)
        {
            if (ModelState.IsValid)
                new StrifeDB().Insert(model);
            return Json(new[] { model }.ToDataSourceResult(request, ModelState));
        }

        [HttpPost]
        public ActionResult Update([DataSourceRequest] DataSourceRequest request, StrifeViewModel model)
        {
            if (ModelState.IsValid)
                new StrifeDB().Update(model);
            return Json(new[] { model }.ToDataSourceResult(request, ModelState));
        }

        [HttpPost]
        public ActionResult Destroy([DataSourceRequest] DataSourceRequest request, StrifeViewModel model)
        {
            new StrifeDB().Delete(model.xID);
            return Json(new[] { model }.ToDataSourceResult(request, ModelState));
        }

        protected override void OnException(ExceptionContext filterContext)
        {
            Tools.CreateErrorLog(filterContext.Exception);
        }
    }
}
