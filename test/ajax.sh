# 询价提交测试：启动站点，提交表单，读回数据库
cd "$(dirname "$0")/.."
db=src/XunJia2/App_Data/xunjia.db
rm -f $db
set -m
make run > /tmp/xunjia-run.log 2>&1 &
run=$!
trap 'kill -- -$run; nginx -s stop' EXIT
url='http://127.0.0.1:8080/ajax.ashx?action=add'
got="$(curl -s --retry 60 --retry-connrefused --retry-delay 1 -d txtContent= "$url")
$(curl -s -d id=7 -d type_id=x --data-urlencode 'txtTitle=a<b' --data-urlencode 'txtTitle2=<b>t</b>' --data-urlencode $'txtContent=l1\nl2' "$url")
$(sqlite3 $db 'select articleId, articleTitle, type_id, title, content from xunjia')"
want='{"status": 0, "msg": "对不起，请输入备注描述!"}
{"status": 1, "msg": "提交信息成功！"}
7|a&lt;b|0|t|l1<br/>l2'
if [ "$got" = "$want" ]
then
    echo "1 passed, 0 failed"
else
    echo "$got"
    echo "0 passed, 1 failed"
    exit 1
fi
