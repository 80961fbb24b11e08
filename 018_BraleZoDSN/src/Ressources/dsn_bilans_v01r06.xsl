<?xml version="1.0" encoding="UTF-8"?>
<!-- Mise en page du bilan de contrôle d'une DSN : chaque élément du bilan, avec son texte. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="UTF-8" indent="yes"/>
  <xsl:template match="/">
    <html>
      <head><title>Bilan de contrôle DSN</title></head>
      <body>
        <h2>Bilan de contrôle DSN</h2>
        <xsl:apply-templates select="*"/>
      </body>
    </html>
  </xsl:template>
  <xsl:template match="*">
    <div style="margin-left:12px">
      <b><xsl:value-of select="local-name()"/></b>
      <xsl:for-each select="@*"> <xsl:value-of select="local-name()"/>=<xsl:value-of select="."/></xsl:for-each>
      <xsl:if test="normalize-space(text())"> : <xsl:value-of select="normalize-space(text())"/></xsl:if>
      <xsl:apply-templates select="*"/>
    </div>
  </xsl:template>
</xsl:stylesheet>
