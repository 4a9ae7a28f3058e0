/*
 * Code-behind for a payment page with two web views, one for Nexi and one for PagoPa, both driving
 * the shared view model. Navigating handlers set IsBusy, while Navigated handlers clear it, store
 * the finished path in absolutUrl and pass any outcome found in the URL to PagamentoConcluso. In
 * either handler, an exception (for example an unparsable URL in new Uri) reports "KO", and the
 * cancel button reports "ANNULLO".
 */
using System;
using APP_LORLEVEX_3.ViewModels;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Handlers;

namespace APP_LORLEVEX_3.Views;

public partial class PagamentoPage : BasePage
{
    private PagamentoPageViewModel viewModel;

    /// <summary>
    /// Path of the last completed navigation, shared by both web views; it stays null until the
    /// first Navigated event.
    /// </summary>
    private string absolutUrl { get; set; }

    public PagamentoPage(PagamentoPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
        this.viewModel = vm;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
    }

    #region Web View Nexi

    private void webViewNexi_Navigating(object sender, WebNavigatingEventArgs e)
    {
        try
        {
            if (viewModel.DatiNexi == null)
                return;

            var url = new Uri(e.Url);
            // Busy is shown only when leaving the current path, so a reload of the same path with
            // a different query does not show it.
            if (url.AbsolutePath != absolutUrl)
            {
                viewModel.IsBusy = true;
            }
        }
        catch
        {
            viewModel.IsBusy = false;
            viewModel.PagamentoConcluso("KO");
        }
    }

    private void webViewNexi_Navigated(object sender, WebNavigatedEventArgs e)
    {
        try
        {
            if (viewModel.DatiNexi == null)
                return;

            var url = new Uri(e.Url);
            // Substring match on ReturnUrl; if the URL has no esito parameter, an empty string is
            // reported.
            if (e.Url.Contains(viewModel.DatiNexi.ReturnUrl))
            {
                var esito = EstraiParametro(e.Url, "esito");

                viewModel.PagamentoConcluso(esito);
            }

            viewModel.IsBusy = false;
            absolutUrl = url.AbsolutePath;
        }
        catch
        {
            viewModel.IsBusy = false;
            viewModel.PagamentoConcluso("KO");
        }
    }

    #endregion

    #region Web View PagoPa

    private void webViewPagoPa_Navigating(object sender, WebNavigatingEventArgs e)
    {
        try
        {
            if (viewModel.DatiPagoPa == null)
                return;

            var url = new Uri(e.Url);
            // Before any navigation has completed, absolutUrl is empty, so the first load shows
            // busy.
            if (string.IsNullOrWhiteSpace(absolutUrl) || e.Url.Contains("esito"))
            {
                viewModel.IsBusy = true;
            }
        }
        catch
        {
            viewModel.IsBusy = false;
            viewModel.PagamentoConcluso("KO");
        }
    }

    private void webViewPagoPa_Navigated(object sender, WebNavigatedEventArgs e)
    {
        try
        {
            if (viewModel.DatiPagoPa == null)
                return;

            var url = new Uri(e.Url);
            // URLs with neither marker report nothing and only clear busy.
            if (e.Url.Contains("esito=OK"))
            {
                viewModel.PagamentoConcluso("OK");
            }
            else if (e.Url.Contains("esito=KO"))
            {
                viewModel.PagamentoConcluso("KO");
            }

            viewModel.IsBusy = false;
            absolutUrl = url.AbsolutePath;
        }
        catch
        {
            viewModel.IsBusy = false;
            viewModel.PagamentoConcluso("KO");
        }
    }

    #endregion

    private void btn_annulla_pagamento(object sender, EventArgs e)
    {
        viewModel.PagamentoConcluso("ANNULLO");
    }

    private string EstraiParametro(string url, string parametro)
    {
        if (string.IsNullOrWhiteSpace(url))
            return string.Empty;

        var split = url.Split('?', '&');
        foreach (var item in split)
        {
            if (!string.IsNullOrWhiteSpace(item))
            {
                var split2 = item.Split('=');
                if (!string.IsNullOrWhiteSpace(split2[0]) && split2[0].ToLower() == parametro.ToLower())
                {
                    if (split2.Length > 1)
                        return split2[1];
                    else
                        return string.Empty;
                }
            }
        }

        return string.Empty;
    }
}
