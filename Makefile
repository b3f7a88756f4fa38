DLL = src/bin/MIS.dll
DB = src/App_Data/MIS.db
SRC = $(wildcard src/Model/*.cs src/BLL/*.cs src/Common/*.cs stubs/*.cs)

build: $(DLL) $(DB)

$(DLL): $(SRC)
	mkdir -p src/bin
	mcs -t:library -out:$@ -r:System.Web -r:System.Data -r:System.Configuration -r:Mono.Data.Sqlite $(SRC)

$(DB):
	sqlite3 $@ < src/App_Data/schema.sql

run: build
	fastcgi-mono-server4 /applications=/:$(CURDIR)/src /socket=tcp:127.0.0.1:9000 & pid=$$!; \
	trap 'kill $$pid' EXIT INT TERM; nginx -p /tmp -c $(CURDIR)/nginx.conf

test: build
	bash tests/run

.PHONY: build run test
