<?xml version="1.0" encoding="UTF-8"?>
<!-- Cadena original: ||valor|valor...|| con cada atributo en orden de documento, sin Sello ni Cert. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="text" encoding="UTF-8"/>
  <xsl:template match="/">|<xsl:for-each select="//@*[name() != 'Sello' and name() != 'Cert' and local-name() != 'schemaLocation']">|<xsl:value-of select="normalize-space(.)"/></xsl:for-each>||</xsl:template>
</xsl:stylesheet>
