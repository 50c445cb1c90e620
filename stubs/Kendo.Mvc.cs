// Stand-in for Kendo UI for ASP.NET MVC (commercial, not served here). The fluent grid API that DefGrid
// and the views call renders plainly: the grid's element with its name, HTML attributes, data source
// URLs and model id, and a header of column titles. The other options are taken and not rendered; no
// client-side grid is rebuilt. Ajax requests bind their paging, and ToDataSourceResult answers with
// {Data, Total, Errors}.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Kendo.Mvc.UI;
using Kendo.Mvc.UI.Fluent;

namespace Kendo.Mvc.UI
{
    public static class HtmlHelperExtension
    {
        public static WidgetFactory Kendo(this HtmlHelper helper)
        {
            return new WidgetFactory(helper);
        }
    }

    public class WidgetFactory
    {
        readonly HtmlHelper xHelper;

        public WidgetFactory(HtmlHelper helper)
        {
            xHelper = helper;
        }

        public GridBuilder<T> Grid<T>() where T : class
        {
            return new GridBuilder<T>(xHelper);
        }
    }

    public enum GridSelectionMode
    {
        Single
    }

    public class DataSourceRequest
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
    }

    public class DataSourceRequestAttribute : CustomModelBinderAttribute, IModelBinder
    {
        public override IModelBinder GetBinder()
        {
            return this;
        }

        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            return new DataSourceRequest { Page = Value(bindingContext, "page"), PageSize = Value(bindingContext, "pageSize") };
        }

        static int Value(ModelBindingContext bindingContext, string key)
        {
            var value = bindingContext.ValueProvider.GetValue(key);
            return value == null ? 0 : (int)value.ConvertTo(typeof(int));
        }
    }

    public class DataSourceResult
    {
        public IEnumerable Data { get; set; }
        public int Total { get; set; }
        public object Errors { get; set; }
    }
}

namespace Kendo.Mvc.Extensions
{
    public static class QueryableExtensions
    {
        public static DataSourceResult ToDataSourceResult(this IEnumerable enumerable, DataSourceRequest request, ModelStateDictionary modelState = null)
        {
            var data = enumerable.Cast<object>().ToList();
            var result = new DataSourceResult { Data = data, Total = data.Count };
            if (request.PageSize > 0)
                result.Data = data.Skip((request.Page - 1) * request.PageSize).Take(request.PageSize).ToList();
            if (modelState != null && !modelState.IsValid)
                result.Errors = modelState.Where(m => m.Value.Errors.Count > 0)
                    .ToDictionary(m => m.Key, m => new { errors = m.Value.Errors.Select(e => e.ErrorMessage).ToList() });
            return result;
        }
    }
}

namespace Kendo.Mvc.UI.Fluent
{
    public class GridBuilder<T> : IHtmlString where T : class
    {
        readonly RouteValueDictionary xAttributes = new RouteValueDictionary();
        readonly List<GridColumnBuilder> xColumns = new List<GridColumnBuilder>();
        readonly DataSourceBuilder<T> xDataSource;

        public GridBuilder(HtmlHelper helper)
        {
            xDataSource = new DataSourceBuilder<T>(new UrlHelper(helper.ViewContext.RequestContext), xAttributes);
        }

        public GridBuilder<T> Name(string componentName)
        {
            xAttributes["id"] = componentName;
            return this;
        }

        public GridBuilder<T> Columns(Action<GridColumnFactory<T>> configurator)
        {
            configurator(new GridColumnFactory<T>(xColumns));
            return this;
        }

        public GridBuilder<T> DataSource(Action<DataSourceBuilder<T>> configurator)
        {
            configurator(xDataSource);
            return this;
        }

        public GridBuilder<T> HtmlAttributes(object attributes)
        {
            foreach (var attribute in HtmlHelper.AnonymousObjectToHtmlAttributes(attributes))
                xAttributes[attribute.Key] = attribute.Value;
            return this;
        }

        public GridBuilder<T> Pageable(Action<GridOptionBuilder> configurator) { return Option(configurator); }
        public GridBuilder<T> Editable(Action<GridOptionBuilder> configurator) { return Option(configurator); }
        public GridBuilder<T> Filterable(Action<GridOptionBuilder> configurator) { return Option(configurator); }
        public GridBuilder<T> Groupable(Action<GridOptionBuilder> configurator) { return Option(configurator); }
        public GridBuilder<T> Selectable(Action<GridOptionBuilder> configurator) { return Option(configurator); }
        public GridBuilder<T> Events(Action<GridOptionBuilder> configurator) { return Option(configurator); }
        public GridBuilder<T> Resizable(Action<GridOptionBuilder> configurator) { return Option(configurator); }
        public GridBuilder<T> Sortable() { return this; }
        public GridBuilder<T> Scrollable() { return this; }

        GridBuilder<T> Option(Action<GridOptionBuilder> configurator)
        {
            configurator(new GridOptionBuilder());
            return this;
        }

        public string ToHtmlString()
        {
            var grid = new TagBuilder("div");
            grid.MergeAttributes(xAttributes);
            var header = new StringBuilder("<table><thead><tr>");
            foreach (var column in xColumns)
                header.Append("<th>").Append(HttpUtility.HtmlEncode(column.xTitle)).Append("</th>");
            grid.InnerHtml = header.Append("</tr></thead></table>").ToString();
            return grid.ToString();
        }
    }

    public class GridColumnFactory<T> where T : class
    {
        readonly List<GridColumnBuilder> xColumns;

        public GridColumnFactory(List<GridColumnBuilder> columns)
        {
            xColumns = columns;
        }

        public GridColumnBuilder Template(Action<T> template)
        {
            var column = new GridColumnBuilder();
            xColumns.Add(column);
            return column;
        }

        public GridColumnBuilder Bound<TValue>(Expression<Func<T, TValue>> expression)
        {
            var name = ExpressionHelper.GetExpressionText(expression);
            return Template(null).Title(ModelMetadataProviders.Current.GetMetadataForProperty(null, typeof(T), name).GetDisplayName());
        }
    }

    public class GridColumnBuilder
    {
        internal string xTitle;

        public GridColumnBuilder Title(string text)
        {
            xTitle = text;
            return this;
        }

        public GridColumnBuilder ClientTemplate(string value) { return this; }
        public GridColumnBuilder Width(int pixelWidth) { return this; }
    }

    public class DataSourceBuilder<T> where T : class
    {
        readonly UrlHelper xUrl;
        readonly RouteValueDictionary xAttributes;

        public DataSourceBuilder(UrlHelper url, RouteValueDictionary attributes)
        {
            xUrl = url;
            xAttributes = attributes;
        }

        public DataSourceBuilder<T> Ajax() { return this; }
        public DataSourceBuilder<T> Read(string actionName, string controllerName) { return Url("data-read", actionName, controllerName); }
        public DataSourceBuilder<T> Create(string actionName, string controllerName) { return Url("data-create", actionName, controllerName); }
        public DataSourceBuilder<T> Update(string actionName, string controllerName) { return Url("data-update", actionName, controllerName); }
        public DataSourceBuilder<T> Destroy(string actionName, string controllerName) { return Url("data-destroy", actionName, controllerName); }

        DataSourceBuilder<T> Url(string attribute, string actionName, string controllerName)
        {
            xAttributes[attribute] = xUrl.Action(actionName, controllerName);
            return this;
        }

        public DataSourceBuilder<T> Model(Action<DataSourceBuilder<T>> configurator)
        {
            configurator(this);
            return this;
        }

        public DataSourceBuilder<T> Id<TValue>(Expression<Func<T, TValue>> expression)
        {
            xAttributes["data-model-id"] = ExpressionHelper.GetExpressionText(expression);
            return this;
        }

        public DataSourceBuilder<T> Events(Action<GridOptionBuilder> configurator)
        {
            configurator(new GridOptionBuilder());
            return this;
        }
    }

    // Takes the grid's option lambdas (pager, editing, filter, grouping, selection, events, resizing)
    // and runs them; nothing of them is rendered.
    public class GridOptionBuilder
    {
        public GridOptionBuilder Messages(Action<GridOptionBuilder> configurator) { return Nested(configurator); }
        public GridOptionBuilder Operators(Action<GridOptionBuilder> configurator) { return Nested(configurator); }
        public GridOptionBuilder ForString(Action<GridOptionBuilder> configurator) { return Nested(configurator); }
        public GridOptionBuilder ForNumber(Action<GridOptionBuilder> configurator) { return Nested(configurator); }

        GridOptionBuilder Nested(Action<GridOptionBuilder> configurator)
        {
            configurator(this);
            return this;
        }

        public GridOptionBuilder Clear() { return this; }
        public GridOptionBuilder Clear(string text) { return this; }
        public GridOptionBuilder Display(string text) { return this; }
        public GridOptionBuilder Empty(string text) { return this; }
        public GridOptionBuilder Filter(string text) { return this; }
        public GridOptionBuilder Info(string text) { return this; }
        public GridOptionBuilder Contains(string text) { return this; }
        public GridOptionBuilder IsEqualTo(string text) { return this; }
        public GridOptionBuilder IsGreaterThan(string text) { return this; }
        public GridOptionBuilder IsLessThan(string text) { return this; }
        public GridOptionBuilder Extra(bool value) { return this; }
        public GridOptionBuilder DisplayDeleteConfirmation(string message) { return this; }
        public GridOptionBuilder Mode(GridSelectionMode mode) { return this; }
        public GridOptionBuilder DataBinding(string handler) { return this; }
        public GridOptionBuilder Error(string handler) { return this; }
        public GridOptionBuilder Columns(bool value) { return this; }
    }
}
