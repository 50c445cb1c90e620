/*
 * Builds a shared, preconfigured Kendo grid for any row type, so views can start from one setup
 * and chain their own columns and data source calls onto the returned builder. The grid gets a
 * leading row-number column, paging, sorting, scrolling, single-row selection, grouping, resizable
 * columns and an Ajax data source, with fixed Persian labels for its messages.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Mvc;
using Kendo.Mvc.UI;
using Kendo.Mvc.UI.Fluent;

namespace MVCTest1.Classes
{
    public static class DefKendoGrid
    {
        public static GridBuilder<T> DefGrid<T>(this HtmlHelper helper, String name) where T : class
        {

            return helper.Kendo().Grid<T>()
            .Name(name)
             .Columns(columns =>
             {
                 // The row number is computed in the browser: the client template calls
                 // renderNumber for each row and the DataBinding handler resetRowNumber restarts
                 // the count, so both script functions must exist on the page.
                 columns
                 .Template(t => { })
                     .ClientTemplate("#= renderNumber(data) #")
                     .Title("ردیف")
                     .Width(50);
             })
            .Pageable(pager => pager.Messages(messages => messages.Display("نمایش ردیفهای {0} تا {1} از {2} ردیف").Empty("هیچ رکوردی یافت نشد")))
            .Sortable()
            .Scrollable()
            .Editable(ed => ed.DisplayDeleteConfirmation("آیا از حذف مطمئن هستید؟"))

              .Filterable(f => f
        .Operators(operators => operators.ForString(s => s.Clear().Contains("شامل")))
        .Operators(operators => operators.ForNumber(n => n.Clear().IsEqualTo("برابر است با").IsGreaterThan("بزرگتر از").IsLessThan("کوچکتر از")))
        .Messages(m => m.Clear("حذف فیلتر"))
        .Messages(m => m.Filter("فیلتر"))
        .Messages(m => m.Info("جستجو"))
        .Extra(false)
 )
            .Groupable(g => g.Messages(m => m.Empty("برای گروه بندی بر اساس ستون روی عنوان ستون مربوطه کلیک کرده و به اینجا بکشید")))
            .Selectable(selectable => selectable
    .Mode(GridSelectionMode.Single))
                  .HtmlAttributes(new { style = "height:560px;" })
            .DataSource(dataSource => dataSource
            .Ajax()
 .Events(events => events.Error("error_handler"))
            .Events(events => events.Error("onError"))
            )
               .Events(ev => ev.DataBinding("resetRowNumber"))
               .Resizable(resize => resize
    .Columns(true));
        }
    }
}
