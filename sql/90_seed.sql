-- The rows a start needs: company profile, settings of user admin, GİB counters, accounts, stocks, group codes.

INSERT INTO FirmaBilgileri (Unvan, VergiDairesi, VergiNo, TcKimlikNo, TelefonNo, MailKutusu, Adres, Il, Ilce, Ulke, UlkeKod,
                            MersisNo, TicaretSicilNo, FirmaTuru, WebSitesi)
VALUES ('BRIDEBEX TEST A.Ş.', 'Kadıköy', '1234567890', '', '02165550000', 'defaultpk@bridebex.test',
        'Caferağa Mah. Moda Cad. No:1', 'İstanbul', 'Kadıköy', 'Türkiye', 'TR', '0123456789000015', '123456', '', 'www.bridebex.test');

INSERT INTO ParametrelerKullanici (Kullanici, Modul, ParametreAdi, Deger) VALUES
  ('admin', 'E-Donusum', 'Entegrator', 'EDM'),
  ('admin', 'E-Donusum', 'FirmaKodu', '1234567890'),
  ('admin', 'E-Donusum', 'ApiKullaniciAdi', 'edmtest'),
  ('admin', 'E-Donusum', 'ApiSifre', 'edm123'),
  ('admin', 'E-Donusum', 'PortalKullaniciAdi', 'edmtest'),
  ('admin', 'E-Donusum', 'PortalSifre', 'edm123'),
  ('admin', 'E-Donusum', 'VarsayilanEFaturaSeri', 'EFA'),
  ('admin', 'E-Donusum', 'VarsayilanEArsivSeri', 'EAR'),
  ('admin', 'E-Donusum', 'VarsayilanEIrsaliyeSeri', 'EIR'),
  ('admin', 'E-Donusum', 'TaslakFiltrelemeBelgeGrubu1', ''),
  ('admin', 'E-Donusum', 'TaslakFiltrelemeBelgeGrubu2', ''),
  ('admin', 'E-Donusum', 'IrsaliyeBilgileriniGonderme', 'H'),
  ('admin', 'E-Donusum', 'StokKodEkle', 'E'),
  ('admin', 'E-Donusum', 'StokAciklamaEkle', 'E'),
  ('admin', 'E-Donusum', 'BarkodEkle', 'H'),
  ('admin', 'E-Donusum', 'SeriNoEkle', 'H'),
  ('admin', 'E-Donusum', 'CariBakiyeEkle', 'H'),
  ('admin', 'E-Donusum', 'FaturaVadeTarihiEkle', 'E'),
  ('admin', 'E-Donusum', 'AselsanFaturaKes', 'H');

INSERT INTO Parametreler (Modul, ParametreAdi, Deger) VALUES ('AlisFaturasi', 'OndalikFiyat', '2');

INSERT INTO GrupKodlari (Tur, GrupKod, GrupIsim) VALUES
  ('FaturaGrupKodu1', 'PER', 'Perakende'), ('FaturaGrupKodu1', 'TOP', 'Toptan'),
  ('FaturaGrupKodu2', 'MAR', 'Marmara'), ('FaturaGrupKodu2', 'ICA', 'İç Anadolu');

INSERT INTO Cariler (CariKod, CariIsim, Adres, Ilce, Il, Ulke, UlkeKodu, PostaKodu, VergiDairesi, VergiNumarasi, Telefon1, Email,
                     EFaturaKullanicisi, PostaKutusu, Satici, Alici, SubelerID, KayitYapanKullanici) VALUES
  ('C00001', 'KARŞI FİRMA LTD.', 'Kızılay Mah. Atatürk Bulvarı No:10', 'Çankaya', 'Ankara', 'Türkiye', 'TR', '06420',
   'Kavaklıdere', '9876543210', '03125550000', 'info@karsi.test', 1, 'defaultpk@karsi.test', 1, 1, 1, 'admin'),
  ('C00002', 'DENEME PERAKENDE LTD.', 'Alsancak Mah. Kıbrıs Şehitleri Cad. No:5', 'Konak', 'İzmir', 'Türkiye', 'TR', '35220',
   'Konak', '5555555555', '02325550000', 'info@deneme.test', 0, NULL, 0, 1, 1, 'admin');

INSERT INTO Stoklar (StokKod, StokIsim, Barkod, OlcuBirimi, Hizmet, Kdv, AlisFiyati, SatisFiyati, Bakiye, KayitYapanKullanici) VALUES
  ('STK001', 'Dizüstü Bilgisayar', '8690000000011', 'C62', 0, 20, 20000, 25000, 10, 'admin'),
  ('STK002', 'A4 Fotokopi Kağıdı', '8690000000028', 'PA', 0, 20, 100, 150, 200, 'admin'),
  ('HZM001', 'Yazılım Danışmanlık Hizmeti', NULL, 'HUR', 1, 20, 0, 1000, 0, 'admin');

INSERT INTO StokBirimleri (StokID, BirimKodu, Katsayi)
SELECT S.StokID, U.BirimKodu, U.Katsayi
FROM (VALUES ('STK001', 'C62', 1), ('STK001', 'BX', 5), ('STK002', 'PA', 1), ('STK002', 'BX', 5), ('STK002', 'KGM', 0.4),
             ('HZM001', 'HUR', 1), ('HZM001', 'DAY', 8)) AS U(StokKod, BirimKodu, Katsayi)
JOIN Stoklar S ON S.StokKod = U.StokKod;

-- One counter per type for the current year; the template renders an Invoice, DespatchAdvice or CreditNote as HTML.
INSERT INTO GibFaturaSayaci (SayacTipi, Seri, FaturaNo, Yil, XSLTDosyaAdi, XSLT)
SELECT T.SayacTipi, T.Seri, 1, extract(year FROM LOCALTIMESTAMP)::int, 'genel.xslt', X.XSLT
FROM (VALUES ('E-FATURA', 'EFA'), ('E-ARŞİV', 'EAR'), ('E-İRSALİYE', 'EIR'), ('E-ADİSYON', 'EAD')) AS T(SayacTipi, Seri)
CROSS JOIN (SELECT $sablon$<?xml version="1.0" encoding="UTF-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
  xmlns:cac="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2"
  xmlns:cbc="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2" exclude-result-prefixes="cac cbc">
  <xsl:output method="html" encoding="UTF-8" indent="yes"/>
  <xsl:template match="/">
    <html>
      <head>
        <meta http-equiv="Content-Type" content="text/html; charset=UTF-8"/>
        <title><xsl:value-of select="/*/cbc:ID"/></title>
        <style>body{font-family:sans-serif;font-size:12px} table{border-collapse:collapse;width:100%;margin:8px 0} td,th{border:1px solid #999;padding:3px;text-align:left}</style>
      </head>
      <body>
        <h2><xsl:value-of select="/*/cbc:ProfileID"/><xsl:text> - </xsl:text><xsl:value-of select="/*/cbc:InvoiceTypeCode | /*/cbc:DespatchAdviceTypeCode | /*/cbc:CreditNoteTypeCode"/></h2>
        <p>Belge No: <b><xsl:value-of select="/*/cbc:ID"/></b><br/>
          Tarih: <xsl:value-of select="/*/cbc:IssueDate"/><xsl:text> </xsl:text><xsl:value-of select="/*/cbc:IssueTime"/><br/>
          ETTN: <xsl:value-of select="/*/cbc:UUID"/></p>
        <table>
          <tr><th>Gönderici</th><th>Alıcı</th></tr>
          <tr>
            <td><xsl:apply-templates select="/*/cac:AccountingSupplierParty/cac:Party | /*/cac:DespatchSupplierParty/cac:Party"/></td>
            <td><xsl:apply-templates select="/*/cac:AccountingCustomerParty/cac:Party | /*/cac:DeliveryCustomerParty/cac:Party"/></td>
          </tr>
        </table>
        <table>
          <tr><th>Sıra</th><th>Mal/Hizmet</th><th>Miktar</th><th>Birim Fiyat</th><th>KDV %</th><th>Tutar</th></tr>
          <xsl:for-each select="/*/cac:InvoiceLine | /*/cac:DespatchLine | /*/cac:CreditNoteLine">
            <tr>
              <td><xsl:value-of select="cbc:ID"/></td>
              <td><xsl:value-of select="cac:Item/cbc:Name"/></td>
              <td><xsl:value-of select="cbc:InvoicedQuantity | cbc:DeliveredQuantity | cbc:CreditedQuantity"/><xsl:text> </xsl:text>
                  <xsl:value-of select="(cbc:InvoicedQuantity | cbc:DeliveredQuantity | cbc:CreditedQuantity)/@unitCode"/></td>
              <td><xsl:value-of select="cac:Price/cbc:PriceAmount"/></td>
              <td><xsl:value-of select="cac:TaxTotal/cac:TaxSubtotal/cbc:Percent"/></td>
              <td><xsl:value-of select="cbc:LineExtensionAmount"/></td>
            </tr>
          </xsl:for-each>
        </table>
        <xsl:for-each select="/*/cac:LegalMonetaryTotal">
          <table>
            <tr><td>Mal Hizmet Toplam Tutarı</td><td><xsl:value-of select="cbc:LineExtensionAmount"/></td></tr>
            <tr><td>Hesaplanan KDV</td><td><xsl:value-of select="../cac:TaxTotal/cbc:TaxAmount"/></td></tr>
            <tr><td>Vergiler Dahil Toplam Tutar</td><td><xsl:value-of select="cbc:TaxInclusiveAmount"/></td></tr>
            <tr><td>Ödenecek Tutar</td><td><xsl:value-of select="cbc:PayableAmount"/><xsl:text> </xsl:text><xsl:value-of select="cbc:PayableAmount/@currencyID"/></td></tr>
          </table>
        </xsl:for-each>
        <xsl:for-each select="/*/cbc:Note"><p><xsl:value-of select="."/></p></xsl:for-each>
      </body>
    </html>
  </xsl:template>
  <xsl:template match="cac:Party">
    <b><xsl:value-of select="cac:PartyName/cbc:Name"/><xsl:value-of select="cac:Person/cbc:FirstName"/><xsl:text> </xsl:text><xsl:value-of select="cac:Person/cbc:FamilyName"/></b><br/>
    <xsl:value-of select="cac:PostalAddress/cbc:StreetName"/><xsl:text> </xsl:text>
    <xsl:value-of select="cac:PostalAddress/cbc:CitySubdivisionName"/>/<xsl:value-of select="cac:PostalAddress/cbc:CityName"/><br/>
    Vergi Dairesi: <xsl:value-of select="cac:PartyTaxScheme/cac:TaxScheme/cbc:Name"/><br/>
    <xsl:for-each select="cac:PartyIdentification/cbc:ID[@schemeID='VKN' or @schemeID='TCKN']">
      <xsl:value-of select="@schemeID"/>: <xsl:value-of select="."/>
    </xsl:for-each>
  </xsl:template>
</xsl:stylesheet>
$sablon$ AS XSLT) AS X;
