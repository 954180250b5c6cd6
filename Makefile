DLL = src/XunJia2/bin/SelraVan.Web.Plugin.XunJia2.dll
DB = src/XunJia2/App_Data/xunjia.db

$(DLL): $(shell find src -name '*.cs')
	mkdir -p $(@D)
	mcs -t:library -out:$@ -r:System.Web -r:System.Data -r:Mono.Data.Sqlite $^

$(DB):
	mkdir -p $(@D)
	sqlite3 $@ < src/XunJia2/xunjia.sql

run: $(DLL) $(DB)
	nginx -c $(CURDIR)/nginx.conf
	cd src/XunJia2 && fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000

test: $(DLL)
	bash test/ajax.sh

.PHONY: run test
