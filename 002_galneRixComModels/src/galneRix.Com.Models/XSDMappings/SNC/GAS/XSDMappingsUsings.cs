// The SNC gas messages share the enumerations of A01_0050 (CategoriaUso, Conferma, OnOff, TipologiaPdR, ...).
global using galneRix.Com.Models.XSDMappings.SNC.GAS.A01_0050;
