using APP_LORLEVEX_3.ViewModels;
using App.Entities;
using galneRix.Logic;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.Maui;
using Microsoft.Maui.Controls;
using System.Text.Json;

namespace APP_LORLEVEX_3.Controls;

public partial class CardConsumi : Grid
{
}
