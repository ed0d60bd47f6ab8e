#!/bin/bash
# 通过运行中的网站测试：登录、显示姓名、修改密码
setsid make -s run &> /dev/null &
trap "kill -- -$!; git checkout -q src/App_Data/Program.db" EXIT
for i in {1..60}; do curl -sf localhost:8080/admin/login.aspx > /dev/null && break; sleep 1; done
j=$(mktemp) ok=0 bad=0
post() { # 先取页面，再带着它的隐藏字段提交
    u=localhost:8080/admin/$1 a=(); p=$(curl -sb $j -c $j $u)
    for h in __VIEWSTATE __EVENTVALIDATION; do a+=(--data-urlencode "$h=$(grep -oP "$h\" value=\"\K[^\"]*" <<< "$p")"); done
    for f in "${@:3}"; do a+=(--data-urlencode "$f"); done
    if curl -sLb $j -c $j $u "${a[@]}" | grep -qF "$2"; then ((ok++)); else ((bad++)); echo "FAIL: $2"; fi
}
login() { post login.aspx 管理员 txtID=admin txtPwd=$1 btnLogin=登录; }
change() { post selfcenter.aspx "msg('$1')" txtOldPwd=$2 txtNewPwd=$3 txtNewPwd2=$4 btnChangePwd=修改密码; }
login admin
change 请输入正确的原密码！ x a a
change 两次输入的密码不一致！ admin a b
change 修改成功！ admin new new
login new
echo "$ok passed, $bad failed"
[ $bad = 0 ]
