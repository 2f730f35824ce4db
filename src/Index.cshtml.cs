namespace ASP {
    using Manage.Model;
    using Manage.Model.Models;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/CategoryManager/Index.cshtml")]
    public class _Page_Views_CategoryManager_Index_cshtml : System.Web.Mvc.WebViewPage<System.Collections.Generic.List<Manage.Model.Models.Category>> {
        
        public _Page_Views_CategoryManager_Index_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            #line 1 "..\..\Views\CategoryManager\Index.cshtml"
            
            #line default
            #line hidden
            
            #line 2 "..\..\Views\CategoryManager\Index.cshtml"
                 
    Layout = null;
    


#line default
#line hidden
            this.WriteLiteral("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n<head>\r\n    <title></title>\r\n    <meta charset=\"utf-8\" />\r\n    <link");

            this.WriteAttribute("href", Tuple.Create(" href=\"", 167), Tuple.Create("\"", 249), 
            Tuple.Create(Tuple.Create("", 174), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
            , 174), false)
            , Tuple.Create(Tuple.Create("", 189), Tuple.Create("/assets/global/plugins/font-awesome/css/font-awesome.min.css", 189), true)
            );

            this.WriteLiteral(" rel=\"stylesheet\" type=\"text/css\" />\r\n    <link");

            this.WriteAttribute("href", Tuple.Create(" href=\"", 297), Tuple.Create("\"", 385), 
            Tuple.Create(Tuple.Create("", 304), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
            , 304), false)
            , Tuple.Create(Tuple.Create("", 319), Tuple.Create("/assets/global/plugins/simple-line-icons/simple-line-icons.min.css", 319), true)
            );

            this.WriteLiteral(" rel=\"stylesheet\" type=\"text/css\" />\r\n    <link");

            this.WriteAttribute("href", Tuple.Create(" href=\"", 433), Tuple.Create("\"", 509), 
            Tuple.Create(Tuple.Create("", 440), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
            , 440), false)
            , Tuple.Create(Tuple.Create("", 455), Tuple.Create("/assets/global/plugins/bootstrap/css/bootstrap.min.css", 455), true)
            );

            this.WriteLiteral(" rel=\"stylesheet\" type=\"text/css\" />\r\n    <link");

            this.WriteAttribute("href", Tuple.Create(" href=\"", 557), Tuple.Create("\"", 622), 
            Tuple.Create(Tuple.Create("", 564), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
            , 564), false)
            , Tuple.Create(Tuple.Create("", 579), Tuple.Create("/assets/global/css/components.min.css?v=1.1", 579), true)
            );

            this.WriteLiteral(" rel=\"stylesheet\" id=\"style_components\" type=\"text/css\" />\r\n    <link");

            this.WriteAttribute("href", Tuple.Create(" href=\"", 692), Tuple.Create("\"", 755), 
            Tuple.Create(Tuple.Create("", 699), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
            , 699), false)
            , Tuple.Create(Tuple.Create("", 714), Tuple.Create("/assets/layouts/layout/css/layout.min.css", 714), true)
            );

            this.WriteLiteral(" rel=\"stylesheet\" type=\"text/css\" />\r\n    <link");

            this.WriteAttribute("href", Tuple.Create(" href=\"", 803), Tuple.Create("\"", 875), 
            Tuple.Create(Tuple.Create("", 810), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
            , 810), false)
            , Tuple.Create(Tuple.Create("", 825), Tuple.Create("/assets/layouts/layout/css/themes/darkblue.min.css", 825), true)
            );

            this.WriteLiteral(" rel=\"stylesheet\" type=\"text/css\" id=\"style_color\" />\r\n    <link");

            this.WriteAttribute("href", Tuple.Create(" href=\"", 940), Tuple.Create("\"", 991), 
            Tuple.Create(Tuple.Create("", 947), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
            , 947), false)
            , Tuple.Create(Tuple.Create("", 962), Tuple.Create("/scripts/dialog/ui-dialog.css", 962), true)
            );

            this.WriteLiteral(" rel=\"stylesheet\" />\r\n    <link");

            this.WriteAttribute("href", Tuple.Create(" href=\"", 1023), Tuple.Create("\"", 1070), 
            Tuple.Create(Tuple.Create("", 1030), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
            , 1030), false)
            , Tuple.Create(Tuple.Create("", 1045), Tuple.Create("/Content/common.css?v=2.1", 1045), true)
            );

            this.WriteLiteral(" rel=\"stylesheet\" />\r\n    <link");

            this.WriteAttribute("href", Tuple.Create(" href=\"", 1102), Tuple.Create("\"", 1162), 
            Tuple.Create(Tuple.Create("", 1109), Tuple.Create<System.Object, System.Int32>(Href("~/Content/scripts/zTree/css/metroStyle/metroStyle.css")
            , 1109), false)
            );

            this.WriteLiteral(" rel=\"stylesheet\" />\r\n</head>\r\n<body>\r\n    <div class=\"page-bar\">\r\n        <ul class=\"page-breadcrumb\">\r\n            <li>\r\n                <span>基础配置</span>\r\n                <i class=\"fa fa-chevron-right\"></i>\r\n            </li>\r\n            <li>\r\n                <span>分类管理</span>\r\n            </li>\r\n        </ul>\r\n    </div>\r\n    <div class=\"split-bar\"></div>\r\n    <div class=\"panel panel-default btn-bar\">\r\n        <div class=\"panel-body\">\r\n            <div class=\"row\">\r\n                <div class=\"col-md-8 col-sm-8 col-xs-8\">\r\n                    <div class=\"btn-group\">\r\n                        <button class=\"btn btn-info btn-batch\">\r\n                            <i class=\"glyphicon glyphicon-edit\"></i>\r\n                            编辑\r\n                        </button>\r\n                    </div>\r\n\r\n                    <div class=\"btn-group\">\r\n                        <button class=\"btn btn-danger btn-del\">\r\n                            <i class=\"fa fa-times\"></i>\r\n                            删除\r\n                        </button>\r\n                    </div>\r\n                    <div class=\"btn-group\">\r\n                        <button class=\"btn btn-info btn-refresh\">\r\n                            <i class=\"fa fa-refresh\" style=\"top:2px;\"></i>\r\n                            刷新\r\n                        </button>\r\n                    </div>\r\n                    <div class=\"btn-group\">\r\n                        <button class=\"btn btn-info\" onclick=\"openModal(\'/CategoryManager/Add\')\">\r\n                            <i class=\"fa fa-plus\"></i>\r\n                            添加\r\n                        </button>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n\r\n    <div class=\"portlet light\" style=\"margin-bottom:0;\">\r\n        <div class=\"clearfix\"></div>\r\n        <div class=\"row\">\r\n            <div class=\"col-md-3 col-sm-3 col-xs-3\" style=\"margin-bottom:50px\">\r\n                <ul class=\"list-group list-scene\">\r\n                    <li class=\"list-group-item list-group-item-info\" style=\"color: black\">请选中相应的组织进行查询</li>\r\n                </ul>\r\n                <div class=\"widget-body\">\r\n                    <div class=\"widget-main\">\r\n                        <ul id=\"orgtree\" class=\"ztree\" style=\"width: 100%\"></ul>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n            <div class=\"col-md-9 col-sm-9 col-xs-9\">\r\n                <div class=\"table-responsive\">\r\n                    <table class=\"table table-striped table-bordered tb-schedule\" id=\"tblist\" style=\"table-layout: fixed; margin-bottom: 0;\">\r\n                        <thead>\r\n                            <tr role=\"row\">\r\n                                <th class=\"text-center\" style=\"width:40px;\">\r\n                                    <input type=\"checkbox\" onclick=\"checkAll(this);\">\r\n                                </th>\r\n                                <th style=\"width: 100px;\"> 节点语义ID </th>\r\n                                <th style=\"width: 180px;\"> 分类名称 </th>\r\n                                <th style=\"width: 100px;\"> 上级分类 </th>\r\n                                <th style=\"width: 180px;\"> 排序号 </th>\r\n                            </tr>\r\n                        </thead>\r\n                        <tbody>\r\n");

            foreach (Category item in Model)
            {

            
            
            #line default
            #line hidden
            this.WriteLiteral("                                <tr role=\"row\" onclick=\"trSeleted(this)\">\r\n                                    <td  class=\"text-center\" style=\"width:40px;\">\r\n                                        <input type=\"checkbox\" class=\"chk\"");

            this.WriteAttribute("value", Tuple.Create(" value=\"", 4755), Tuple.Create("\"", 4771), 
            Tuple.Create(Tuple.Create("", 4763), Tuple.Create<System.Object, System.Int32>(item.Id
            , 4763), false)
            );

            this.WriteLiteral(" onclick=\"stopEventBubble(event)\">\r\n                                    </td>\r\n                                    ");

            this.WriteLiteral("\r\n                                    <td> ");

            
            #line 105 "..\..\Views\CategoryManager\Index.cshtml"
                                    Write(item.Name);

            
            #line default
            #line hidden
            this.WriteLiteral(" </td>\r\n                                    ");

            this.WriteLiteral("\r\n                                    <td> ");

            
            #line 107 "..\..\Views\CategoryManager\Index.cshtml"
                                    Write(item.SortNo);

            
            #line default
            #line hidden
            this.WriteLiteral("</td>\r\n                                </tr>\r\n");

            
            #line 109 "..\..\Views\CategoryManager\Index.cshtml"
            }

            
            #line default
            #line hidden
            this.WriteLiteral("                        </tbody>\r\n                    </table>\r\n                   \r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n\r\n    <div id=\"responsive\" class=\"modal fade\" tabindex=\"-1\" aria-hidden=\"true\">\r\n        <div class=\"modal-dialog\">\r\n            <div class=\"modal-content\">\r\n            </div>\r\n        </div>\r\n    </div>\r\n    <!--[if lt IE 9]>\r\n        <script src=\"/assets/global/plugins/respond.min.js\"></script>\r\n    <![endif]-->\r\n    <script");

            this.WriteAttribute("src", Tuple.Create(" src=\"", 5659), Tuple.Create("\"", 5709), 
            Tuple.Create(Tuple.Create("", 5665), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
            , 5665), false)
            , Tuple.Create(Tuple.Create("", 5680), Tuple.Create("/scripts/jquery-1.10.2.min.js", 5680), true)
            );

            this.WriteLiteral("></script>\r\n    <script");

            this.WriteAttribute("src", Tuple.Create(" src=\"", 5733), Tuple.Create("\"", 5806), 
            Tuple.Create(Tuple.Create("", 5739), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
            , 5739), false)
            , Tuple.Create(Tuple.Create("", 5754), Tuple.Create("/assets/global/plugins/bootstrap/js/bootstrap.min.js", 5754), true)
            );

            this.WriteLiteral(" type=\"text/javascript\"></script>\r\n    <script");

            this.WriteAttribute("src", Tuple.Create(" src=\"", 5853), Tuple.Create("\"", 5905), 
            Tuple.Create(Tuple.Create("", 5859), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
            , 5859), false)
            , Tuple.Create(Tuple.Create("", 5874), Tuple.Create("/scripts/jquery.validate.min.js", 5874), true)
            );

            this.WriteLiteral("></script>\r\n    <script");

            this.WriteAttribute("src", Tuple.Create(" src=\"", 5929), Tuple.Create("\"", 5973), 
            Tuple.Create(Tuple.Create("", 5935), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
            , 5935), false)
            , Tuple.Create(Tuple.Create("", 5950), Tuple.Create("/scripts/messages_cn.js", 5950), true)
            );

            this.WriteLiteral("></script>\r\n    <script");

            this.WriteAttribute("src", Tuple.Create(" src=\"", 5997), Tuple.Create("\"", 6052), 
            Tuple.Create(Tuple.Create("", 6003), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
            , 6003), false)
            , Tuple.Create(Tuple.Create("", 6018), Tuple.Create("/scripts/dialog/dialog-plus-min.js", 6018), true)
            );

            this.WriteLiteral("></script>\r\n    <script");

            this.WriteAttribute("src", Tuple.Create(" src=\"", 6076), Tuple.Create("\"", 6122), 
            Tuple.Create(Tuple.Create("", 6082), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
            , 6082), false)
            , Tuple.Create(Tuple.Create("", 6097), Tuple.Create("/scripts/common.js?v=1.18", 6097), true)
            );

            this.WriteLiteral("></script>\r\n    <script");

            this.WriteAttribute("src", Tuple.Create(" src=\"", 6146), Tuple.Create("\"", 6199), 
            Tuple.Create(Tuple.Create("", 6152), Tuple.Create<System.Object, System.Int32>(Href("~/Content/scripts/zTree/js/jquery.ztree.core.js")
            , 6152), false)
            );

            this.WriteLiteral("></script>\r\n    <script");

            this.WriteAttribute("src", Tuple.Create(" src=\"", 6223), Tuple.Create("\"", 6255), 
            Tuple.Create(Tuple.Create("", 6229), Tuple.Create<System.Object, System.Int32>(Href("~/BllScripts/parentTree.js")
            , 6229), false)
            );

            this.WriteLiteral("></script>\r\n    <script");

            this.WriteAttribute("src", Tuple.Create(" src=\"", 6279), Tuple.Create("\"", 6316), 
            Tuple.Create(Tuple.Create("", 6285), Tuple.Create<System.Object, System.Int32>(Href("~/BllScripts/categoryManager.js")
            , 6285), false)
            );

            this.WriteLiteral("></script>\r\n</body>\r\n</html>\r\n");

        }
    }
}
#pragma warning restore 1591
