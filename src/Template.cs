/*
 * Renders an HTML fragment of action links, one per menu action in the model list, for later
 * client-side templating. The "Set" action becomes a pair of links that toggle a status, while
 * every other action becomes a single link labelled with its button name. Each link's class is
 * "js-" plus the button id, and its data-id comes from the client placeholder {{d.id}}.
 */
using YBDevice.Entity;
using System.Threading.Tasks;
using System.Collections.Generic;
namespace Furion.ViewEngine
{
    public class Template:ViewEngineModel<List<YB_nMenuAction>>
    {
        
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            // An empty list writes only the leading line break.
            foreach (YB_nMenuAction item in Model)
            {
                if (item.ButtonId == "Set")
                {
                    WriteLiteral("                            ");
                    // The {{# }} directives are written verbatim, so the client chooses per row:
                    // status 1 shows the disable link, which carries data-status 0.
                    WriteLiteral("{{# if(d.status == 1){ }}\r\n                             <a href=\'#\'");
                    BeginWriteAttribute("class", " class=\'", 441, "\'", 466, 2);
                    WriteAttributeValue("", 449, "js-", 449, 3, true);
                    WriteAttributeValue("", 452, item.ButtonId, 452, 14, false);
                    EndWriteAttribute();
                    WriteLiteral(" data-status=\'0\' title=\'禁用\' data-id=\'{{d.id}}\'>禁用</a>\r\n                            ");
                    // Any status other than 1 shows the enable link, which carries data-status 1.
                    WriteLiteral("{{# }else{ }}\r\n                             <a href=\'#\'");
                    BeginWriteAttribute("class", " class=\'", 607, "\'", 632, 2);
                    WriteAttributeValue("", 615, "js-", 615, 3, true);
                    WriteAttributeValue("", 618, item.ButtonId, 618, 14, false);
                    EndWriteAttribute();
                    WriteLiteral(" data-status=\'1\' title=\'启用\' data-id=\'{{d.id}}\'>启用</a>\r\n                           ");
                    WriteLiteral("{{# } }}\r\n");
                }
                else
                {
                    WriteLiteral("                            <a href=\'#\'");
                    BeginWriteAttribute("class", " class=\'", 824, "\'", 849, 2);
                    WriteAttributeValue("", 832, "js-", 832, 3, true);
                    WriteAttributeValue("", 835, item.ButtonId, 835, 14, false);
                    EndWriteAttribute();
                    // Here the title comes from ButtonName, not from fixed text.
                    BeginWriteAttribute("title", " title=\'", 850, "\'", 874, 1);
                    WriteAttributeValue("", 858, item.ButtonName, 858, 16, false);
                    EndWriteAttribute();
                    WriteLiteral(" data-id=\'{{d.id}}\'>");
                    Write(item.ButtonName);
                    WriteLiteral("</a>\r\n");
                }
            }
            
        }
    }
}
