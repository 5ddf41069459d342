/*
 * Renders menu-action lists through the compiled view and compares the exact output text, line
 * breaks included. Render runs ExecuteAsync before reading Result, which returns only what the
 * buffer holds so far.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Furion.ViewEngine;
using Xunit;
using YBDevice.Entity;

public class TemplateTests
{
    private static async Task<string> Render(List<YB_nMenuAction> actions)
    {
        var template = new Template { Model = actions };
        await template.ExecuteAsync();
        return template.Result();
    }

    [Fact]
    public async Task RendersStatusToggleForSetAndLinkForOtherActions()
    {
        var html = await Render(new List<YB_nMenuAction>
        {
            new YB_nMenuAction { ButtonId = "Set", ButtonName = "设置" },
            new YB_nMenuAction { ButtonId = "Edit", ButtonName = "编辑" },
        });
        // The Set action becomes two links, one per branch of the d.status check, which the client
        // template picks between; Edit becomes one link whose class is js- plus its id.
        Assert.Equal("\r\n"
            + "                            {{# if(d.status == 1){ }}\r\n"
            + "                             <a href='#' class='js-Set' data-status='0' title='禁用' data-id='{{d.id}}'>禁用</a>\r\n"
            + "                            {{# }else{ }}\r\n"
            + "                             <a href='#' class='js-Set' data-status='1' title='启用' data-id='{{d.id}}'>启用</a>\r\n"
            + "                           {{# } }}\r\n"
            + "                            <a href='#' class='js-Edit' title='编辑' data-id='{{d.id}}'>编辑</a>\r\n", html);
    }

    [Fact]
    public async Task EmptyListRendersOnlyNewline()
    {
        // With no actions, only the leading line break remains.
        Assert.Equal("\r\n", await Render(new List<YB_nMenuAction>()));
    }
}
