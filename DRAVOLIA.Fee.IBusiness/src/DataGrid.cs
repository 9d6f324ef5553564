/*
 * Packages query results for a grid as a page of rows plus the total row count. The static
 * QueryWithParameters helpers take any sequence and turn it into an IQueryable. They count it,
 * optionally sort it by a property named at run time, and then either cut out one page or return
 * everything. The generic DataGrid<T> materializes its rows into a List<T>. The non-generic
 * DataGrid keeps the unexecuted query as an object, so its rows are fetched only when something
 * enumerates them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Data;
using System.Linq.Expressions;

namespace DRAVOLIA.Fee.IBusiness
{
    /// <summary>
    /// 封装EasyUI DataGrid的数据结构
    /// </summary>
    /// <typeparam name="T">封装的实体类型</typeparam>
    public class DataGrid<T>
    {
        /// <summary>
        /// 用于封装DataGrid显示数据的集合
        /// </summary>
        private List<T> _rows = new List<T>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public DataGrid()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="rows">数据集合</param>
        public DataGrid(List<T> rows)
        {
            // Goes through the property setter, so passing null keeps the empty list created by
            // the field initializer.
            this.rows = rows;
        }

        /// <summary>
        /// 获取或设置显示数据的集合
        /// </summary>
        public List<T> rows
        {
            get { return _rows; }
            set
            {
                // Null is ignored, so rows is never null and callers can enumerate it without
                // checking.
                if (value != null)
                {
                    _rows = value;
                }
            }
        }

        /// <summary>
        /// 获取总数
        /// </summary>
        public int total { get; set; }

        /// <summary>
        /// 静态创建DataGrid结果集对象(带参数方式)
        /// </summary>
        /// <param name="queryable">要查询的IQueryable</param>
        /// <param name="queryParameters">查询参数</param>
        /// <returns>DataGrid封装的结果集</returns>
        public static DataGrid<T> QueryWithParameters(IEnumerable<T> queryable, QueryParameters queryParameters)
        {
            // A null source gives an empty grid with total 0 instead of an exception.
            if (queryable == null)
            {
                return new DataGrid<T>();
            }
            if (queryParameters == null)
            {
                queryParameters = new QueryParameters();
            }

            // AsQueryable returns an existing provider query unchanged, so for a database query
            // the count, sort and paging below are translated by that provider; a plain in-memory
            // collection is wrapped and processed by LINQ to Objects.
            IQueryable<T> queryableData = queryable.AsQueryable<T>();
            int page = queryParameters.page;
            int rows = queryParameters.rows;
            string sort = queryParameters.sort;
            string order = queryParameters.order;

            // Counted before sorting and paging, so total is the size of the whole set, not of the
            // returned page.
            int count = queryableData.Count();

            // Page numbers are 1-based: page 3 with rows 10 gives skipCount 20, so items 21 to 30
            // are returned; page 1 gives 0.
            int skipCount = ((page - 1) * rows);

            IQueryable<T> temp = queryableData;

            if (!string.IsNullOrWhiteSpace(sort))
            {
                ParameterExpression pe = Expression.Parameter(queryableData.ElementType);
                // PropertyOrField throws ArgumentException when sort is not a member of T, so the
                // sort name must match a property or field exactly.
                Expression ex = Expression.PropertyOrField(pe, sort);
                LambdaExpression le = Expression.Lambda(ex, pe);
                // Only asc and desc, in any letter case, change the order; any other value leaves
                // the query unsorted.
                if (order.ToLower() == "asc")
                {
                    // Builds the call Queryable.OrderBy<T, TKey>(source, x => x.member) as an
                    // expression, taking TKey from the lambda body's type; for sort Amount and
                    // order desc, the next branch yields OrderByDescending(x => x.Amount).
                    temp = queryableData.Provider.CreateQuery<T>(Expression.Call(typeof(Queryable), "OrderBy", new Type[] { queryableData.ElementType, le.Body.Type }, queryableData.Expression, le));
                }
                else if (order.ToLower() == "desc")
                {
                    temp = queryableData.Provider.CreateQuery<T>(Expression.Call(typeof(Queryable), "OrderByDescending", new Type[] { queryableData.ElementType, le.Body.Type }, queryableData.Expression, le));
                }
            }
            // With nothing to skip, only Take is applied; otherwise Skip comes before Take, so the
            // page is cut from the already sorted sequence.
            if(skipCount==0)
            {
                temp = temp.Take(rows);
            }
            else
                temp = temp.Skip(skipCount).Take(rows);

            // ToList runs the query here, so the returned grid holds materialized rows.
            return new DataGrid<T> { total = count, rows = temp.ToList() };
        }

        /// <summary>
        /// 静态创建DataGrid结果集对象(只排序，不分页)
        /// </summary>
        /// <param name="queryable">要查询的IQueryable</param>
        /// <param name="queryParameters">查询参数</param>
        /// <param name="i">区分重载</param>
        /// <returns>DataGrid封装的结果集</returns>
        public static DataGrid<T> QueryWithParameters(IEnumerable<T> queryable, QueryParameters queryParameters, int i)
        {
            // Same null handling, count and sort as the paged overload, but page and rows are
            // ignored and the integer argument only selects this overload; every row of the source
            // is returned.
            if (queryable == null)
            {
                return new DataGrid<T>();
            }
            if (queryParameters == null)
            {
                queryParameters = new QueryParameters();
            }

            IQueryable<T> queryableData = queryable.AsQueryable<T>();
            string sort = queryParameters.sort;
            string order = queryParameters.order;

            int count = queryableData.Count();

            IQueryable<T> temp = queryableData;

            if (!string.IsNullOrWhiteSpace(sort))
            {
                ParameterExpression pe = Expression.Parameter(queryableData.ElementType);
                Expression ex = Expression.PropertyOrField(pe, sort);
                LambdaExpression le = Expression.Lambda(ex, pe);
                if (order.ToLower() == "asc")
                {
                    temp = queryableData.Provider.CreateQuery<T>(Expression.Call(typeof(Queryable), "OrderBy", new Type[] { queryableData.ElementType, le.Body.Type }, queryableData.Expression, le));
                }
                else if (order.ToLower() == "desc")
                {
                    temp = queryableData.Provider.CreateQuery<T>(Expression.Call(typeof(Queryable), "OrderByDescending", new Type[] { queryableData.ElementType, le.Body.Type }, queryableData.Expression, le));
                }
            }

            return new DataGrid<T> { total = count, rows = temp.ToList() };
        }


    }
    /// <summary>
    /// Untyped variant whose rows is held as an object, so it can carry results of any element
    /// type.
    /// </summary>
    public class DataGrid
    {
        /// <summary>
        /// 用于封装DataGrid显示数据的集合
        /// </summary>
        private Object _rows = new List<Object>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public DataGrid()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="rows">数据集合</param>
        public DataGrid(Object rows)
        {
            this.rows = rows;
        }

        /// <summary>
        /// 获取或设置显示数据的集合
        /// </summary>
        public Object rows
        {
            get { return _rows; }
            set
            {
                if (value != null)
                {
                    _rows = value;
                }
            }
        }

        /// <summary>
        /// 获取总数
        /// </summary>
        public int total { get; set; }

        /// <summary>
        /// 静态创建DataGrid结果集对象(带参数方式)
        /// </summary>
        /// <typeparam name="T">泛型</typeparam>
        /// <param name="queryable">要查询的IQueryable</param>
        /// <param name="queryParameters">查询参数</param>
        /// <returns>DataGrid封装的结果集</returns>
        public static DataGrid QueryWithParameters<T>(IEnumerable<T> queryable, QueryParameters queryParameters)
        {
            if (queryable == null)
            {
                return new DataGrid();
            }
            if (queryParameters == null)
            {
                queryParameters = new QueryParameters();
            }

            IQueryable<T> queryableData = queryable.AsQueryable<T>();
            int page = queryParameters.page;
            int rows = queryParameters.rows;
            string sort = queryParameters.sort;
            string order = queryParameters.order;

            int count = queryableData.Count();
            int skipCount = ((page - 1) * rows);
            IQueryable<T> temp = queryableData;
            if (!string.IsNullOrWhiteSpace(sort))
            {
                ParameterExpression pe = Expression.Parameter(queryableData.ElementType);
                Expression ex = Expression.PropertyOrField(pe, sort);
                LambdaExpression le = Expression.Lambda(ex, pe);
                if (order.ToLower() == "asc")
                {
                    temp = queryableData.Provider.CreateQuery<T>(Expression.Call(typeof(Queryable), "OrderBy", new Type[] { queryableData.ElementType, le.Body.Type }, queryableData.Expression, le));
                }
                else if (order.ToLower() == "desc")
                {
                    temp = queryableData.Provider.CreateQuery<T>(Expression.Call(typeof(Queryable), "OrderByDescending", new Type[] { queryableData.ElementType, le.Body.Type }, queryableData.Expression, le));
                }
            }
            if (skipCount == 0)
            {
                temp = temp.Take(rows);
            }
            else
                temp = temp.Skip(skipCount).Take(rows);

            // rows receives the IQueryable itself, not a list, so the skip and take run only when
            // rows is enumerated, for example during serialization, and the underlying source must
            // still be available at that time.
            return new DataGrid { total = count, rows = temp };
        }
    }
}
