#!/bin/sh
# The CalmeRo run: a business host with plug-in MyPlugin 1.0 installed, the CalmeRo server stand-in
# offering MyPlugin 1.1 (a signed zip package, its first download cut off), the CalmeRo service host
# under mono-service, and this client asking for updates and for the download.
# Usage (from the repo root, after building 012, stubs/CalmeRoServer and examples/CalmeRoClient):
#   sh examples/CalmeRoClient/run.sh
set -e
REPO=$(pwd)
RUN=${RUN:-/tmp/calmero-run}
HOST=$REPO/012_GalbemexServicesCalmeRoServiceHo/bin/Debug/net48
HOST=${CALMERO_HOST_DIR:-$HOST}
rm -rf "$RUN" "$HOST/CalmeRoData" "$HOST/CalmeRoLogs.db"
mkdir -p "$RUN/business/Plugins/MyPlugin" "$RUN/server/files" "$RUN/package" "$HOST/CalmeRoData"

# the business host (its plug-ins folder) and, in the registry, where it is installed
cat > "$RUN/business/Galbemex.BusinessHost.exe.config" <<XML
<configuration><galbemex.businessServices><settings><plugins path="Plugins/Plugins.xml" /></settings></galbemex.businessServices></configuration>
XML
echo '<Plugins><Include path="MyPlugin/Plugins.xml" /></Plugins>' > "$RUN/business/Plugins/Plugins.xml"
echo '<Plugins><Component path="MyPlugin.dll" class="MyPlugin" /></Plugins>' > "$RUN/business/Plugins/MyPlugin/Plugins.xml"
plugin() { echo "[assembly: System.Reflection.AssemblyVersion(\"$1\")] public class MyPlugin { }" > "$RUN/MyPlugin.cs"; mcs -nologo -target:library -out:"$2/MyPlugin.dll" "$RUN/MyPlugin.cs"; }
plugin 1.0.0.0 "$RUN/business/Plugins/MyPlugin"
csharp -e "var k = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@\"Software\\Galbemex\\Galbemex Business\\CurrentVersion\\Miscellaneous\"); k.SetValue(\"PROG_PATH\", \"$RUN/business\"); k.Close();"

# the package of MyPlugin 1.1 on the server stand-in
plugin 1.1.0.0 "$RUN/package"
cp "$RUN/business/Plugins/MyPlugin/Plugins.xml" "$RUN/package/"
head -c 200000 /dev/urandom > "$RUN/package/Resources.bin"
cat > "$RUN/package/PackageDescription.xml" <<XML
<packagedescription name="MyPlugin" version="1.1.0.0" packType="required"><action actiontype="vbusPlugin"><relativeInstallPath>MyPlugin</relativeInstallPath></action></packagedescription>
XML
(cd "$RUN/package" && zip -q -r "$RUN/server/files/MyPlugin-1.1.zip" .)
cat > "$RUN/server/catalog.xml" <<XML
<Catalog>
  <Application id="1" name="Galbemex Business"><ComponentId>10</ComponentId></Application>
  <Component id="10" name="MyPlugin" installType="PLUGIN" importance="OPTIONAL">
    <Release id="100" name="MyPlugin 1.0" ver="1.0.0.0" file="MyPlugin-1.0.zip" date="2026-01-01" />
    <Release id="101" name="MyPlugin 1.1" ver="1.1.0.0" file="MyPlugin-1.1.zip" date="2026-12-01" type="HOT_FIX" />
  </Component>
  <Group id="1" name="Pilot customers" type="pilot" />
</Catalog>
XML

# the service host's data: automatic installs due now, the log database, the signing certificate
cat > "$HOST/CalmeRoData/DownloadSettings.xml" <<XML
<DownloadSettings><DefaultSettings><Mode>autoInstall</Mode><IntervalResolution>daily</IntervalResolution><NextStartTime>2000-01-01T00:00:00</NextStartTime><LastStartTime>2000-01-01T00:00:00</LastStartTime></DefaultSettings></DownloadSettings>
XML
sqlite3 "$HOST/CalmeRoLogs.db" < "$HOST/LogsDB.sql"
cp "$REPO/stubs/CalmeRoServer/test-signing.cer" "$HOST/CalmeRoSigning.cer"

mono "$REPO/stubs/CalmeRoServer/bin/Debug/net48/CalmeRoServer.exe" --data "$RUN/server" --break-at 100000 > "$RUN/server.log" 2>&1 &
SERVER=$!
trap 'kill $SERVICE $SERVER 2>/dev/null; csharp -e "Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@\"Software\\Galbemex\\Galbemex Business\");"' EXIT
sleep 3
mono-service --no-daemon -l:"$RUN/host.lock" -d:"$HOST" "$HOST/Galbemex.Services.CalmeRo.Service.Host.exe" > "$RUN/host.log" 2>&1 &
SERVICE=$!
CLIENT="mono $REPO/examples/CalmeRoClient/bin/Debug/net48/CalmeRoClient.exe"
sleep 15
echo "== first automatic round (download cut off):"; sqlite3 "$HOST/CalmeRoLogs.db" "SELECT Message, Type, Details FROM Error"
echo "== client: updates"; $CLIENT updates
echo "== client: download 10"; $CLIENT download 10
sleep 15
echo "== client: components"; $CLIENT components
echo "== client: updates"; $CLIENT updates
echo "== log database:"; sqlite3 "$HOST/CalmeRoLogs.db" "SELECT u.Type, c.Name, r.Version FROM LogUpdate u JOIN Component c ON c.ServerId = u.ComponentId JOIN Release r ON r.ServerId = u.ReleaseId"
echo "== plug-ins:"; cat "$RUN/business/Plugins/Plugins.xml"; ls "$RUN/business/Plugins/MyPlugin"
echo "== package server:"; cat "$RUN/server.log"
