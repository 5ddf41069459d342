// Plays the view engine's part: reads the menu actions as JSON from standard input and prints the rendered view.
using System;
using System.Collections.Generic;
using System.Text.Json;
using Furion.ViewEngine;
using YBDevice.Entity;

var template = new Template { Model = JsonSerializer.Deserialize<List<YB_nMenuAction>>(Console.In.ReadToEnd()) };
await template.ExecuteAsync();
Console.Write(template.Result());
