<?xml version="1.0" encoding="utf-8"?>
<!-- Renders an issue file as the HTML page that describes the issue (XmlViewer.CreateXHtml). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" indent="yes"/>
  <xsl:template match="/issue">
    <html>
      <head><title><xsl:value-of select="title"/></title></head>
      <body>
        <h1><xsl:value-of select="title"/></h1>
        <p><xsl:value-of select="summary"/></p>
        <h2>Symptoms</h2>
        <ul><xsl:for-each select="symptom-collection/symptom"><li><xsl:value-of select="."/></li></xsl:for-each></ul>
        <h2>Detection</h2>
        <p><xsl:value-of select="detection"/></p>
        <h2>Description</h2>
        <p><xsl:value-of select="description"/></p>
        <h2>Resolution</h2>
        <p><xsl:value-of select="resolution"/></p>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
